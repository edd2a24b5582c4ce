using UnityEngine;
using System.IO;

public class CGPlayer : MonoBehaviour
{
    private MediaPlayerCtrl _CGPlayerCtrl;
    private GameObject _btnPassCG;

    private uint _CGState;
    private string _CGName;
    private string _CGFilePath;
    private float _CGPassTime;

    private bool _playCG = true;
    public bool PlayCGEnabled { get { return _playCG; } }

    private bool _playingCG;

    private UILabel labelJump;

    public System.Action onCGOver = null;
    
    void Awake()
    {
        _CGPlayerCtrl = transform.Find("CGPlayer").GetComponent<MediaPlayerCtrl>();
        _btnPassCG = _CGPlayerCtrl.transform.Find("BtnPassCG").gameObject;
        labelJump = _btnPassCG.transform.Find("Label").GetComponent<UILabel>();
    }

    // Use this for initialization
    void Start()
    {
#if UNITY_ANDROID || UNITY_IPHONE
        try
        {
            InitCG();
        }
        catch (System.Exception ex)
        {
            _playCG = false;
            Debug.LogErrorFormat("初始化CG动画失败！===>{0}", ex);
        }
#endif
    }

    // Update is called once per frame
    void Update()
    {
        CGUpdate();
    }

    private void InitCG()
    {
        UIEventListener.Get(_btnPassCG).onClick = (go) =>
        {
            OnCGOver();
        };
        _CGPlayerCtrl.OnEnd = () =>
        {
            OnCGOver();
        };
        _CGPlayerCtrl.OnVideoError = (code, extra) =>
        {
            Debug.LogErrorFormat("播放视频出错=====>code:{0},extra:{1}", code, extra);
            OnCGOver();
        };

        labelJump.text = CommonFunction.GetLocaleString("CLICK_JUMP");
        ReadCGConfig();
    }

    void CGUpdate()
    {
        if (!_playCG || _CGPassTime < 0 || !_playingCG) return;
        _CGPassTime -= Time.deltaTime;
        if (_CGPassTime < 0)
        {
            _btnPassCG.SetActive(true);
            SDKManager.LoginManager.Instance.SetTouchEnable(true);
            Debug.Log("可以跳过CG动画");
        }
    }
    
    public void PlayCG()
    {
        _playingCG = true;
        _CGPlayerCtrl.gameObject.SetActive(true);
        try
        {
            _CGPlayerCtrl.Load(_CGFilePath);
        }
        catch (System.Exception ex)
        {
            Debug.LogError("加载视频出错===>" + ex);
            OnCGOver();
        }
        if (_CGState == 1 || _CGState == 3)
        {
            PlayerPrefs.SetInt("PLAY_START_CG", 1);
            PlayerPrefs.Save();
        }
    }

    private void OnCGOver()
    {
        if (onCGOver != null)
            onCGOver();
        _playingCG = false;
        Destroy(_CGPlayerCtrl.gameObject);
    }

    private void ReadCGConfig()
    {
        string path = "MovieSamples/CGConfig.txt";
        string readPath = string.Format("{0}/{1}", Application.persistentDataPath, path);

        string text = null;

        if (File.Exists(readPath))
        {
            text = File.ReadAllText(readPath);
        }
        else
        {
            text = BetterStreamingAssets.ReadAllText(path);
        }

        StringReader reader = new StringReader(text);
        string cgConfig = reader.ReadLine();
        ParseConfig(cgConfig);
        reader.Close();
    }

    public void JumpOver()
    {
        if (onCGOver != null)
            onCGOver();
        _playingCG = false;
        Destroy(_CGPlayerCtrl.gameObject);
    }

    private void ParseConfig(string config)
    {
        if (string.IsNullOrEmpty(config))
        {
            Debug.LogError("读取CG动画配置文件失败！");
            _playCG = false;
            return;
        }
        string[] data = config.Split('\t');
        try
        {
            int playedStartCG = PlayerPrefs.GetInt("PLAY_START_CG");
            Debug.LogFormat("CG动画配置===>{0},{1},{2},{3},{4}", data[0], data[1], data[2], data[3], playedStartCG);
            _CGName = data[0];
            uint.TryParse(data[1], out _CGState);
            if ((_CGState == 1 && playedStartCG == 1) || _CGState == 2)
            {
                _playCG = false;
                return;
            }
            if (_CGState == 3 && playedStartCG == 1)
            {
                float.TryParse(data[3], out _CGPassTime);
            }
            else
            {
                float.TryParse(data[2], out _CGPassTime);
            }
        }
        catch (System.IndexOutOfRangeException)
        {
            Debug.LogError("请检查配置文件格式是否正确===>CGConfig");
            _playCG = false;
            return;
        }

        string readPath = string.Format("{0}/{1}", Application.persistentDataPath, _CGName);
        string path = _CGName;
        if (File.Exists(readPath))
        {
            _CGFilePath = string.Format("file://{0}", readPath);
        }
        else
        {
            _CGFilePath = path;
        }
        Debug.LogFormat("加载视频路径===>{0}", _CGFilePath);
    }
}
