/// <summary>
/// Types for the resource update flow. UpdataFileState moves from the file-list steps through
/// comparing, updating and deleting to Over. UpdateStep pairs an UpdateStepType with an untyped
/// Parameter that the receiver must cast to match the step. The file structs carry each file's
/// path, name and hash, and the URL-to-local path pairing.
/// </summary>
public enum UpdataFileState:byte
{
    None = 0,
    GetSourceList,   //获得服务器文件列表
    GetLocalList, //获取本地文件列表
    CheckVersion,  //对比文件列表
    UpdateResource, //更新文件
    DeleteFile, //删除文件
    Over, //所有的更新文件操作完成
}

public enum UpdateStepType
{
	CheckAppDataInfo,
	CheckAppResVersionInfo,
	CheckVersionInfo,
	UpdateVersionFinish,
	ChangeVersionLabel,
	DownLoad,
	ShowTipsMessage,
	ChangeProgressBarStae,
	CheckNetState,
	BundleInitError,
	LoadStartUpScene,
	NetworkRestricted,
	CollectUpdatableBundles,
}

public struct UpdateStep
{
    public UpdateStepType Step;
    public object Parameter;
}

public struct UpdateFileData
{
    public string FilePath;
    public string FileName;
    public string FilteMD5;
}

public struct TipMessageStruct
{
	public string message;
	public TipsMessage msgType;
}

public struct FilePathData
{
	public string UrlPath;
	public string LocalPath;
}
