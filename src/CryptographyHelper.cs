/*
 * Encrypts and decrypts whole files or byte arrays with DES, using one fixed key and IV held in
 * static fields, so data written by DESEncrypt can be read back by any DESDecrypt overload. Each
 * method reads its entire input into memory and pushes it through a CryptoStream in write mode. It
 * then calls FlushFinalBlock so the last padded block is processed. Failures are caught and logged
 * to the Unity console instead of thrown. When that happens, the file-writing methods stop and the
 * byte-returning overloads return null.
 */
using System;
using System.IO;
using System.Security.Cryptography;


public class CryptographyHelper
{
    public CryptographyHelper()
    {
    }

    public class DES
    {

        /// <summary>
        /// Key bytes shared by every method; changing them means files already produced by
        /// DESEncrypt no longer decrypt to their original content.
        /// </summary>
        static byte[] Keys = new byte[]{0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF};
        static byte[] IVs = new byte[]{0x10, 0x32, 0x54, 0x76, 0x98, 0xBA, 0xDC, 0xFE, 0x10, 0x32, 0x54, 0x76, 0x98, 0xBA, 0xDC, 0xFE};
        /// <summary>
        /// These return the static arrays themselves rather than copies, so every call to
        /// CreateEncryptor or CreateDecryptor sees the same bytes.
        /// </summary>
        static byte[] Key { get { return Keys; } }
        static byte[] IV { get { return IVs; } }

        /// <summary>
        /// Default DESCryptoServiceProvider settings apply (CBC with PKCS7 padding), so the output
        /// is the input length rounded up to the next multiple of 8, always adding at least one
        /// byte: a 10-byte file gives 16 bytes, a 16-byte file gives 24.
        /// </summary>
        public static void DESEncrypt(string sInputFilename, string sOutputFilename)
        {
            FileStream fileDataInput = null;
            FileStream outStreamEncrypted = null;
            try
            {
                fileDataInput = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);
                // OpenOrCreate alone would keep the tail of a longer existing file, so
                // SetLength(0) truncates it before any ciphertext is written.
                outStreamEncrypted = new FileStream(sOutputFilename, FileMode.OpenOrCreate, FileAccess.Write);
                outStreamEncrypted.SetLength(0);

                //创建文件 大小
                byte[] bytearrayinput = new byte[fileDataInput.Length];
                //创建文件 des流
                DESCryptoServiceProvider objDataEncrypter = new DESCryptoServiceProvider();
                using (CryptoStream encStream = new CryptoStream(outStreamEncrypted, objDataEncrypter.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    // A single Read is expected to return the whole file; the comparison below
                    // refuses to encrypt a partially filled buffer.
                    int bytelen = fileDataInput.Read(bytearrayinput, 0, (int)fileDataInput.Length);
                    
                    if (bytelen == fileDataInput.Length)
                    {
                        encStream.Write(bytearrayinput, 0, bytelen);
                        // Pads and emits the final block so the ciphertext is complete before the
                        // streams are closed.
                        encStream.FlushFinalBlock();
                    }
                    else
                    {
                        // The output file was already truncated above, so after a short read it is
                        // left empty.
                        UnityEngine.Debug.LogError("File Error, Read Legth Error！！！");
                    }
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError(ex);
            }
            finally
            {
                // Both files are closed whether or not an exception occurred; the null checks
                // cover a failure while opening either one.
                if(outStreamEncrypted != null)
                    outStreamEncrypted.Close();

                if(fileDataInput != null)
                    fileDataInput.Close();
            }
        }

        /// <summary>
        /// Decrypts into a MemoryStream first and opens the output file only after FlushFinalBlock
        /// succeeds. A wrong key or damaged padding therefore throws before the output is touched,
        /// and any existing output file keeps its content.
        /// </summary>
        public static void DESDecrypt(string sInputFilename, string sOutputFilename)
        {
            FileStream fileDataInput = null;
            FileStream outStreamDecrypted = null;
            try
            {
                fileDataInput = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);
                MemoryStream decrypted = new MemoryStream();

                //创建文件 大小
                byte[] bytearrayinput = new byte[fileDataInput.Length];
                //创建文件 des流
                DESCryptoServiceProvider objDataEncrypter = new DESCryptoServiceProvider();
                using (CryptoStream encStream = new CryptoStream(decrypted, objDataEncrypter.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    int bytelen = fileDataInput.Read(bytearrayinput, 0, (int)fileDataInput.Length);
                    
                    if (bytelen == fileDataInput.Length)
                    {
                        encStream.Write(bytearrayinput, 0, bytelen);
                        encStream.FlushFinalBlock();
                        byte[] data = decrypted.ToArray();
                        // Same OpenOrCreate plus SetLength(0) pattern as DESEncrypt, so a longer
                        // old file leaves no stale bytes after the plaintext.
                        outStreamDecrypted = new FileStream(sOutputFilename, FileMode.OpenOrCreate, FileAccess.Write);
                        outStreamDecrypted.SetLength(0);
                        outStreamDecrypted.Write(data, 0, data.Length);
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("File Error, Read Legth Error！！！");
                    }
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError(ex);
            }
            finally
            {
                if (outStreamDecrypted != null)
                    outStreamDecrypted.Close();

                if (fileDataInput != null)
                    fileDataInput.Close();
            }
        }


        /// <summary>
        /// Same decryption as the file-to-file overload but returns the plaintext instead of
        /// writing it; the result stays null on a short read or any caught exception, so callers
        /// must check for null.
        /// </summary>
        public static byte[] DESDecrypt(string sInputFilename)
        {
            byte[] byteArr = null;
            FileStream fileDataInput = null;
            MemoryStream memoryStream = null;
            try
            {
                fileDataInput = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);
                memoryStream = new MemoryStream();
                memoryStream.SetLength(0);
                //创建文件 大小
                byte[] bytearrayinput = new byte[fileDataInput.Length];
                //创建文件 des流
                DESCryptoServiceProvider objDataEncrypter = new DESCryptoServiceProvider();
                using (CryptoStream encStream = new CryptoStream(memoryStream, objDataEncrypter.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    int bytelen = fileDataInput.Read(bytearrayinput, 0, (int)fileDataInput.Length);
                    
                    if (bytelen == fileDataInput.Length)
                    {
                        encStream.Write(bytearrayinput, 0, bytelen);
                        encStream.FlushFinalBlock();
                        byteArr = memoryStream.ToArray();
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("File Error, Read Legth Error！！！");
                    }
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError(ex);
            }
            finally
            {
                if(memoryStream != null)
                    memoryStream.Close();
                if(fileDataInput != null)
                    fileDataInput.Close();
            }
            return byteArr;
        }
        /// <summary>
        /// Counterpart for ciphertext already in memory: there is no file read and so no length
        /// check, and a null buffer or invalid ciphertext is logged and yields null.
        /// </summary>
        public static byte[] DESDecrypt(byte[] buffer)
        {
            byte[] byteArr = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                //创建文件 des流
                DESCryptoServiceProvider objDataEncrypter = new DESCryptoServiceProvider();
                using (CryptoStream encStream = new CryptoStream(memoryStream, objDataEncrypter.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {                  
                    encStream.Write(buffer, 0, buffer.Length);
                    encStream.FlushFinalBlock();
                    byteArr = memoryStream.ToArray();
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError(ex);
            }
              finally
            {
                if (memoryStream != null)
                    memoryStream.Close();
            }
            return byteArr;
        }
    }

}
