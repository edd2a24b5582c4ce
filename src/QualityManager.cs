/*
 * Picks one of two quality levels at startup from hardware reports and caps the frame rate at 30.
 * On Android, low memory or a weak GPU means low quality. The GPU is judged from the first number
 * in its device name, or from graphics memory when the vendor isn't recognised. On iOS, low memory
 * or an old device model means low quality. GetIntFromString pulls the model number out of the GPU
 * name.
 */
using UnityEngine;

public class QualityManager {

    const int HIGH_MEMORY_ANDROID_TAG = 1400;
    const int HIGH_MEMORY_IOS_TAG = 1000;
    const int LOW_MEMORY_ANDROID_TAG = 1000;
    const int LOW_MEMORY_IOS_TAG = 256 + 256;
    const int LOW_GPU_TAG = 100;

    /// <summary>
    /// 根据硬件性能来设置画质
    /// </summary>
    public static void FPS()
    {
        Application.targetFrameRate = 30;

        bool lowMemory = false;
        bool HighMemory = false;
        bool lowGPU = false;
        // Unity reports this in megabytes; the checks require values above 0, so an unknown size
        // of 0 or less never counts as low.
        int memory = SystemInfo.systemMemorySize;
        string graphicName = SystemInfo.graphicsDeviceName;
        string deviceModel = SystemInfo.deviceModel;


        if (RuntimePlatform.Android == Application.platform)
        {
            lowMemory = memory > 0 && memory <= LOW_MEMORY_ANDROID_TAG;
            HighMemory = memory > 0 && memory >= HIGH_MEMORY_ANDROID_TAG;

            bool handleGPU = false;

            int gpuPoint = GetIntFromString(graphicName);

            // Examples: "Adreno (TM) 306" gives 306, below 320, so low; "Mali-400 MP" counts as
            // low only when memory is also low; "PowerVR SGX 544" is above 540, so not low.
            if (graphicName.Contains("Adreno"))
            {
                if (gpuPoint >= 0)
                {
                    handleGPU = true;
                    lowGPU = gpuPoint < 320;
                }
            }
            else if (graphicName.Contains("PowerVR SGX"))
            {
                if (gpuPoint >= 0)
                {
                    handleGPU = true;
                    lowGPU = gpuPoint <= 540;
                }
            }

            else if (graphicName.Contains("Mali"))
            {
                if (gpuPoint >= 0)
                {
                    handleGPU = true;
                    lowGPU = gpuPoint == 300 || gpuPoint == 200 || (gpuPoint == 400 && lowMemory);
                }
            }

            // Used when the vendor isn't recognised or the name has no digits; then 100 MB of
            // graphics memory or less means low.
            if (!handleGPU)
            {
                lowGPU = SystemInfo.graphicsMemorySize > 0 && SystemInfo.graphicsMemorySize <= LOW_GPU_TAG;
            }
        }
        else if (RuntimePlatform.IPhonePlayer == Application.platform)
        {
            lowMemory = memory > 0 && memory <= LOW_MEMORY_IOS_TAG;
            HighMemory = memory > 0 && memory >= HIGH_MEMORY_IOS_TAG;

            //iphone4,4s,如果需要可以用series信息
            string[] iphoneList = new string[]
            {
                "iPhone1,","iPhone2,","iPhone3,","iPhone4,","iPod3,","iPod4,","iPod5,","iPad1,","iPod2,"
            };

            // Matches model prefixes, so "iPhone4,1" hits "iPhone4,"; an unlisted model keeps
            // lowGPU false unless memory is low.
            for (int i = 0; i < iphoneList.Length; ++i)
            {
                if (deviceModel.Contains(iphoneList[i]))
                {
                    lowGPU = true;
                    break;
                }
            }
        }
        else if (RuntimePlatform.WindowsEditor == Application.platform || RuntimePlatform.WindowsPlayer == Application.platform)
        {
            lowGPU = false;
        }

        // Low memory forces the low level on any platform, whatever the GPU checks decided.
        if (lowMemory)
        {
            lowGPU = true;
        }

        if (lowGPU)
        {
            QualitySettings.SetQualityLevel(0);
            Debug.LogWarningFormat("[COMMON] QualityLevel=LOW");
        }
        else
        {
            QualitySettings.SetQualityLevel(1);
            Debug.LogWarningFormat("[COMMON] QualityLevel=HIGH");
        }
    }

    /// <summary>
    /// Returns the index-th run of consecutive digits in str, counting from 0, or -1 if there is no
    /// such run; for example, "Mali-T628 MP6" gives 628 at index 0 and 6 at index 1.
    /// </summary>
    static int GetIntFromString(string str, int index = 0)
    {
        int num = -1;
        int currentIndex = -1;
        int i = 0;
        int currentBeginIndex = -1;
        bool haveCheckNum = false;
        while (true)
        {
            // A digit run that reaches the end of the string is still counted and parsed here.
            if (i >= str.Length)
            {
                if (haveCheckNum)
                {
                    currentIndex++;
                    if (currentIndex == index)
                    {
                        num = int.Parse(str.Substring(currentBeginIndex, i - currentBeginIndex));
                    }
                }
                break;
            }

            if (!haveCheckNum)
            {
                if (char.IsDigit(str[i]))
                {
                    haveCheckNum = true;
                    currentBeginIndex = i;
                }
                i++;
            }
            else
            {
                if (char.IsDigit(str[i]))
                {
                    i++;
                }
                else
                {
                    // i isn't advanced here, so the character that ended the run is read again by
                    // the other branch, which steps past it.
                    currentIndex++;
                    if (currentIndex == index)
                    {
                        num = int.Parse(str.Substring(currentBeginIndex, i - currentBeginIndex));
                        break;
                    }
                    haveCheckNum = false;
                    currentBeginIndex = -1;
                }
            }
        }
        return num;
    }
}
