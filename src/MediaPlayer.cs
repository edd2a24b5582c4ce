/*
 * Shows a video through MediaPlayerCtrl behind a PlayBtn child. Loading shows the first frame and
 * the button, and tapping the button plays the video and hides the button. Start wires the
 * callbacks and loads the file name preset on the controller, if there is one.
 */
using UnityEngine;

public class MediaPlayer : MonoBehaviour
{
    private MediaPlayerCtrl _playerCtrl;
    private GameObject _btnPlay;

    private void Awake()
    {
        _playerCtrl = GetComponent<MediaPlayerCtrl>();
        _btnPlay = transform.Find("PlayBtn").gameObject;
    }

    private void Start()
    {
        UIEventListener.Get(_btnPlay).onClick = (go) =>
        {
            Play();
        };

        _playerCtrl.OnVideoError = (errorCode, extra) =>
        {
            UnityEngine.Debug.LogErrorFormat("播放视频失败，name:{0} code：{1}  extra:{2}", _playerCtrl.m_strFileName, errorCode, extra);
        };

        _playerCtrl.OnEnd = () =>
        {
            // Play sets m_bAutoPlay, so after a tap the button stays hidden when each loop ends;
            // it only reappears while auto-play is still off.
            if (_playerCtrl.m_bLoop && !_playerCtrl.m_bAutoPlay)
            {
                _btnPlay.SetActive(true);
            }
        };

        if (!string.IsNullOrEmpty(_playerCtrl.m_strFileName))
        {
            Load(_playerCtrl.m_strFileName);
        }
    }

    public void Load(string name)
    {
       string downPath = string.Format("{0}/{1}", Application.persistentDataPath, name);
       string streamPath = name;

       string path = null;

       if (System.IO.File.Exists(downPath))
       {
          path = string.Format("file://{0}", downPath);
       }
       else
       {
           path = streamPath;
       }
       
        Debug.LogFormat("加载视频路径===>{0}", path);
        _playerCtrl.Load(path);
        _playerCtrl.m_bLoop = true;
        _playerCtrl.m_bAutoPlay = false;
        // Set on every Load, so each new video shows its first frame and the play button once it
        // is ready.
        _playerCtrl.OnReady = () =>
        {
            _btnPlay.SetActive(true);
            _playerCtrl.ShowFirstFrame();
        };
    }

    private void Play()
    {
        _playerCtrl.Play();
        _btnPlay.SetActive(false);
        _playerCtrl.m_bAutoPlay = true;
    }

    private void Pause()
    {
        _playerCtrl.Pause();
        _btnPlay.SetActive(true);
    }

    void OnDestroy()
    {
        Resources.UnloadUnusedAssets();
    }
}
