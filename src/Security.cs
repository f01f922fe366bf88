/*
 * Turns a WMI hardware fingerprint into text that can be checked and sent as an activation
 * request. CollectActivationData returns readable text. StringToCodeString turns it into hex
 * digits, and StringToByte reads those digits back as bytes for SHA-1 hashing or RSA encryption.
 * ByteToString writes the resulting bytes back as lowercase hex. Encrypt and Decrypt both take and
 * return hex strings and work in fixed-size chunks.
 */
using System;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Management;


namespace SelleRio
{
    public class Security
    {
        public static int keySize = 1024;
        private static bool optimalAsymmetricEncryptionPadding = true;
        /// <summary>
        /// Splits each byte into nibbles so every byte gives exactly two digits, even below 0x10;
        /// for example 0x05 gives "05" and 0x3A gives "3a". An empty array gives "".
        /// </summary>
        public static string ByteToString(byte[] _Data)
        {
            String _Result = "";

            for (int i = 0; i < _Data.Length; ++i)
            {
                string H1 = Convert.ToString((_Data[i] & 0xF0) >> 4, 16);
                string H2 = Convert.ToString((_Data[i] & 0x0F), 16);
                _Result += H1;
                _Result += H2;
            }
            return _Result;
        }
        /// <summary>
        /// Reads the text two characters at a time; for example "3a" gives (3 &lt;&lt; 4) + 10 =
        /// 58. An odd final character is dropped, and a non-hex character throws FormatException.
        /// </summary>
        public static byte[] StringToByte(string _Data)
        {
            byte[] _Result = new byte[_Data.Length / 2];
            for (int i = 0; i < _Result.Length; ++i)
            {
                string H1 = new string(_Data[2 * i], 1);
                string H2 = new string(_Data[2 * i + 1], 1);
                _Result[i] = (byte)((Convert.ToInt16(H1, 16) << 4) + Convert.ToInt16(H2, 16));
            }
            return _Result;
        }
        /// <summary>
        /// Emits four hex digits per character from its 16-bit code. For 'A' (0x0041) the appended
        /// digits are H1, H2, H2 and H3, giving "0004". If an exception occurs, the digits built so
        /// far are returned.
        /// </summary>
        public static string StringToCodeString(string _Data)
        {
            String _Result = "";

            try
            {
                for (int i = 0; i < _Data.Length; ++i)
                {
                    char ByteOfData = _Data[i];
                    // The shift binds tighter than the &, so the mask here is 0xF000.
                    string H1 = Convert.ToString((ByteOfData & 0xF0 << 8) >> 12, 16);
                    string H2 = Convert.ToString((ByteOfData & 0x0F << 8) >> 8, 16);
                    string H3 = (Convert.ToString((ByteOfData & 0x0F << 4) >> 4, 16));
                    string H4 = Convert.ToString((ByteOfData & 0x0F), 16);
                    _Result += H1;
                    _Result += H2;
                    _Result += H2;
                    _Result += H3;
                }
            }
            catch (Exception)
            {
            }
            return _Result;
        }
        /// <summary>
        /// Encrypts 150 hex characters, or 75 bytes, at a time with OAEP padding. With a 1024-bit
        /// key each block becomes 128 bytes, or 256 hex characters, so 400 input characters produce
        /// chunks of 75, 75 and 50 bytes and 768 output characters.
        /// </summary>
        public static string Encrypt(string inData, string publicKey)
        {
            String _Result = "";

            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.FromXmlString(publicKey);
            for (int i = 0; i < inData.Length; i += 150)
            {
                byte[] _data = Security.StringToByte(inData.Substring(i, Math.Min(150, inData.Length - i)));
                byte[] _cData = RSA.Encrypt(_data, true);
                _Result += Security.ByteToString(_cData);
            }
            return _Result;
        }
        /// <summary>
        /// Splits the input into 128-byte ciphertext blocks, matching a 1024-bit key. Each block is
        /// decrypted and the plaintext bytes are joined.
        /// </summary>
        public static string Decrypt(string inData, string privateKey)
        {
            byte[] _indata = Security.StringToByte(inData);
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.FromXmlString(privateKey);
            // Sized to the whole input, which is enough because each OAEP plaintext is shorter
            // than its ciphertext block; it is trimmed to Index afterwards.
            byte[] _Dat = new byte[_indata.Length];
            int Index = 0;
            byte[] _Result;

            for (int i = 0; i < _indata.Length; i += 128)
            {
                int l = Math.Min(128, _indata.Length - i);
                byte[] _data = new byte[l];
                int k;
                for (k = 0; k < l; k++)
                {
                    _data[k] = _indata[i + k];
                }
                byte[] _pData = RSA.Decrypt(_data, true);

                for (int j = 0; j < _pData.Length; j++)
                {
                    _Dat[Index] = _pData[j];
                    Index++;
                }
            }
            _Result = new byte[Index];
            for (int i = 0; i < Index; i++)
            {
                _Result[i] = _Dat[i];
            }
            return Security.ByteToString(_Result);
        }
        /// <summary>
        /// For keySize 1024 this gives 86 bytes with OAEP and 117 without, matching the SHA-1 OAEP
        /// and PKCS#1 v1.5 limits for a 128-byte key.
        /// </summary>
        private static int GetMaxDataLength(int keySize)
        {
            if (Security.optimalAsymmetricEncryptionPadding)
            {
                return ((keySize - 384) / 8) + 6;
            }

            return ((keySize - 384) / 8) + 37;
        }

        /// <summary>
        /// Hashes the fingerprint bytes with SHA-1 and compares the 40 lowercase hex digits to the
        /// key with exact, case-sensitive equality, so an uppercase or padded key fails.
        /// </summary>
        public static bool CheckActivation(string activate)
        {
            string s = Security.StringToCodeString(CollectActivationData());
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            string r = ByteToString(sha1.ComputeHash(Security.StringToByte(s)));
            string t = activate;

            return r.Equals(t);
        }

        /// <summary>
        /// Joins values with spaces in a fixed order: computer name and model, board serial, then
        /// each processor's caption, core count, family and id. Board and processor properties that
        /// throw, for example on a null value, are replaced by fixed placeholders. Name and Model
        /// are unguarded, so a failure there reaches the caller.
        /// </summary>
        public static string CollectActivationData() 
        {
            string Result = "";
            ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
            mc.GetInstances();
            foreach (ManagementObject mo in mc.GetInstances())
            {
                Result += mo.GetPropertyValue("Name").ToString() + " ";
                Result += mo.GetPropertyValue("Model").ToString() + " ";
            }
            mc = new ManagementClass("Win32_BaseBoard");
            mc.GetInstances();
            foreach (ManagementObject mo in mc.GetInstances())
            {
                try
                {
                    Result += mo.GetPropertyValue("SerialNumber").ToString() + " "; 
                }
                catch (Exception)
                {
                    Result += "BaseBoard ";
                }
            }
            mc = new ManagementClass("Win32_Processor");
            if (mc.GetInstances() != null)
            {
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    try
                    {
                        Result += mo.GetPropertyValue("Caption").ToString() + " ";
                    }
                    catch (Exception)
                    {
                        Result += "Processor ";
                    }
                    try
                    {
                        Result += mo.GetPropertyValue("NumberOfCores").ToString() + " ";
                    }
                    catch (Exception)
                    {
                        Result += "1 ";
                    }
                    try
                    {
                        Result += mo.GetPropertyValue("Family").ToString() + " ";
                    }
                    catch (Exception)
                    {
                        Result += "x86 ";
                    }
                    try
                    {
                        Result += mo.GetPropertyValue("ProcessorId").ToString();
                    }
                    catch (Exception)
                    {
                        Result += "PID ";
                    }
                }
            }
            else
            {
                Result += "Processor 1 x86 PID";
            }
            return Result;
        }

    }
}
