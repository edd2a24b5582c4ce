/*
 * A player's model on the court: the body (its prefab Prefab/DynObject/Player, a blank placeholder
 * of the character art) at the shape's size, its bones that the views hang things on (root,
 * pelvis, head, the hands' ball and catch points), its clips, and its look: shown or hidden, grey
 * for the other team, tinted, or flashing with another material.
 */
using UnityEngine;

public class PlayerModel : SparkEffect.ISparkTarget
{
    public const string PREFAB = "Prefab/DynObject/Player";
    private readonly Player m_player;
    private Material m_material;
    private Color m_mainColor;
    public GameObject gameObject { get; private set; }
    public Transform root { get; private set; }
    public Transform pelvis { get; private set; }
    public Transform head { get; private set; }
    public Transform ball { get; private set; }
    public Transform catchBall { get; private set; }
    public bool grey { get; private set; }

    public PlayerModel(Player player)
    {
        m_player = player;
    }

    public void Init(RoleShape shape)
    {
        gameObject = CommonFunction.InstantiateObject(Singleton<ResourceLoadManager>.Instance.LoadPrefab(PREFAB), null);
        gameObject.name = "Player_" + m_player.index;
        gameObject.transform.localScale = Vector3.one * (float)shape.scale;
        root = gameObject.transform.FindChild("root");
        pelvis = root.FindChildRecursive("Pelvis");
        head = root.FindChildRecursive("Head");
        ball = root.FindChild("ball");
        catchBall = root.FindChild("catchBall");
        m_material = gameObject.GetComponent<Renderer>().material;
        m_mainColor = m_material.color;
    }

    /// <summary>Adds the clips to the body; false when it has no animation to take them.</summary>
    public bool CreateAnimation(string[] clips)
    {
        Animation animation = gameObject.GetComponent<Animation>();
        if (animation == null) return false;
        foreach (string clip in clips)
            if (!string.IsNullOrEmpty(clip)) animation.AddClip(new AnimationClip { name = clip }, clip);
        return true;
    }

    public void Show(bool show)
    {
        gameObject.GetComponent<Renderer>().enabled = show;
    }

    public void EnableGrey(bool enable)
    {
        grey = enable;
        m_material.SetFloat("_Grey", enable ? 1f : 0f);
    }

    public void SetMainColor(Color color)
    {
        m_material.color = color;
    }

    public void RestoreMaterial()
    {
        m_material.color = m_mainColor;
        gameObject.GetComponent<Renderer>().material = m_material;
    }

    public void SetSparkMaterial(Material mat)
    {
        gameObject.GetComponent<Renderer>().material = mat;
    }
}
