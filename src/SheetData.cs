/// <summary>
/// Lets a row type fill itself one named field at a time, with a bool result per field.
/// </summary>
public interface SheetData
{
    bool ParseField(string keyName, string value);
}
