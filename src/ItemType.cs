/*
 * Item kinds, each tagged with a Description string that reflection can read.
 */
using System.ComponentModel;
using UnityEngine;

enum ItemType
{
    [Description("element")]
    Element,
    [Description("attritube")]
    Attritube
}
