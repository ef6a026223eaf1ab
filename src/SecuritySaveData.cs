/*
 * Stores save values in PlayerPrefs in encrypted, hash-checked form. Each entry's PlayerPrefs key
 * is the MD5 hex of the caller's key plus a derived salt. Its value is the AES-encrypted text
 * followed by the MD5 hex of that text. Reading decrypts the entry, splits off the last 32
 * characters and returns the value only if the hash matches. The singleton adds a SAVE_DATA
 * dictionary, serialized as in SaveData and stored as one such entry. The constructor sets the
 * salt, key and IV, so getInstance must run before any static Set or Get call.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;


public class SecuritySaveData 
{
	/// <summary>
	/// A 256-bit key with a 128-bit block makes Encrypt and Decrypt AES-256; the derived key and IV
	/// lengths come from these values.
	/// </summary>
	private static int keySize = 256;
	private static int blockSize = 128;
	/// <summary>
	/// Length of an MD5 hex string: 16 bytes at two hex digits each.
	/// </summary>
	private static int _hashLen = 32;

	private static SecuritySaveData _securitySaveData;
	
	private static string _saltForKey;
	private static byte[] _keys;
	private static byte[] _iv;

	public Dictionary<SaveData.SAVE_DATA, string> saveDatas = new Dictionary<SaveData.SAVE_DATA, string>();
	public readonly string SAVE_FILE_NAME = "securitySaveDatas";

	/// <summary>
	/// Derives three values with PBKDF2 at 1000 iterations. The first password gives 16 bytes,
	/// base64-encoded as the salt for key names. The second password's generator gives a 32-byte
	/// key, then the next 16 bytes as IV. Inputs are fixed, so every run derives the same values
	/// and earlier data stays readable.
	/// </summary>
	private SecuritySaveData() 
	{
		var salt = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
		var password = "YOUR_SAVE_KEY_PASSWORD_1";
		var password2 = "YOUR_SAVE_KEY_PASSWORD_2";

		var aesKeyGen = new Rfc2898DeriveBytes(password, salt, 1000);
		_saltForKey = Convert.ToBase64String(aesKeyGen.GetBytes(blockSize / 8));

		var aesKeyGen2 = new Rfc2898DeriveBytes(password2, salt, 1000);
		_keys = aesKeyGen2.GetBytes(keySize / 8);
		_iv = aesKeyGen2.GetBytes(blockSize / 8);
	}

	public static SecuritySaveData getInstance() { if(_securitySaveData == null) _securitySaveData = new SecuritySaveData(); return _securitySaveData; }


	public void deleteSaveData()
	{
		DeleteKey(SAVE_FILE_NAME);
	}

	public bool existSaveData()
	{
		// GetString returns the empty default when the entry is missing or fails its hash check,
		// so such data reads as no save.
		string str = GetString(SAVE_FILE_NAME, string.Empty);

		bool hasPrefs = !string.IsNullOrEmpty(str);

		if(hasPrefs)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream mem_stream = new MemoryStream(System.Convert.FromBase64String(str));

			saveDatas = (Dictionary<SaveData.SAVE_DATA, string>)formatter.Deserialize(mem_stream);

			return true;
		}

		return false;
	}

	/// <summary>
	/// Deserializes before storing, so a string that is not a serialized dictionary throws before
	/// anything is written; unlike SaveData, the in-memory copy is updated too.
	/// </summary>
	public void replaceSaveData(string data)
	{
		BinaryFormatter formatter = new BinaryFormatter();
		MemoryStream mem_stream = new MemoryStream(System.Convert.FromBase64String(data));

		saveDatas = (Dictionary<SaveData.SAVE_DATA, string>)formatter.Deserialize(mem_stream);

		SetString(SAVE_FILE_NAME, data);

		PlayerPrefs.Save();
	}

	public void setSaveData(Dictionary<SaveData.SAVE_DATA, string> data)
	{
		saveDatas = data;
	}

	public string getSaveData()
	{
		BinaryFormatter formatter = new BinaryFormatter();
		MemoryStream mem_stream = new MemoryStream();
		formatter.Serialize(mem_stream, saveDatas);	

		return System.Convert.ToBase64String(mem_stream.GetBuffer());
	}

	public void setData(SaveData.SAVE_DATA key, string data)
	{
		saveDatas[key] = data;
	}
		
	public string getData(SaveData.SAVE_DATA key)
	{
		if (saveDatas.ContainsKey(key))
			return saveDatas[key];
		else
			return string.Empty;
	}

	public void updateSaveData()
	{
		BinaryFormatter formatter = new BinaryFormatter();
		MemoryStream mem_stream = new MemoryStream();
		formatter.Serialize(mem_stream, saveDatas);	

		SetString(SAVE_FILE_NAME, System.Convert.ToBase64String(mem_stream.GetBuffer()));

		PlayerPrefs.Save();
	}
		


	/// <summary>
	/// Returns the MD5 of the UTF-8 bytes as lowercase hex. The 16 hash bytes become 32 characters,
	/// the length GetSecurityValue splits on.
	/// </summary>
	public static string MakeHash(string original)
	{
		using (MD5 md5Hash = new MD5CryptoServiceProvider())
		{
			// 입력된 문자열을 해시를 계산하는 바이트 배열로 변화합니다. 
			byte[] data = UTF8Encoding.UTF8.GetBytes(original);

			// Hash 값을 얻습니다. 
			byte[] result = md5Hash.ComputeHash(data);

			string hashVal = string.Empty;
			for (int i = 0; i < result.Length; i++)
			{
				hashVal += result[i].ToString("x2");
			}
			return hashVal;
		}
	}

	/// <summary>
	/// Every call uses the same key and IV, so equal inputs always give equal ciphertext.
	/// </summary>
	public static byte[] Encrypt(byte[] bytesToBeEncrypted)
	{
		using (RijndaelManaged AES = new RijndaelManaged())
		{
			AES.KeySize = keySize;
			AES.BlockSize = blockSize;
			AES.Key = _keys;
			AES.IV = _iv;
			AES.Mode = CipherMode.CBC;
			AES.Padding = PaddingMode.PKCS7;

			using(var encryptor = AES.CreateEncryptor())
			{
				return encryptor.TransformFinalBlock(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
			}
		}
	}

	public static byte[] Decrypt(byte[] bytesToBeDecrypted)
	{
		using (RijndaelManaged AES = new RijndaelManaged())
		{
			AES.KeySize = keySize;
			AES.BlockSize = blockSize;
			AES.Key = _keys;
			AES.IV = _iv;
			AES.Mode = CipherMode.CBC;
			AES.Padding = PaddingMode.PKCS7;

			using(var decryptor = AES.CreateDecryptor())
			{
				return decryptor.TransformFinalBlock(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
			}
		}
	}


	public static string Encrypt(string input)
	{
		byte[] bytesToBeEncrypted = System.Text.Encoding.UTF8.GetBytes(input);

		byte[] bytesEncrypted = Encrypt(bytesToBeEncrypted);

		string result = Convert.ToBase64String(bytesEncrypted);

		return result;
	}

	/// <summary>
	/// Throws on input that is not base64, and the byte overload throws when the padding does not
	/// decrypt correctly.
	/// </summary>
	public static string Decrypt(string input)
	{
		byte[] bytesToBeDecrypted = Convert.FromBase64String(input);

		byte[] bytesDecrypted = Decrypt(bytesToBeDecrypted);

		return System.Text.Encoding.UTF8.GetString(bytesDecrypted);
	}


	/// <summary>
	/// For example, the value "15" is stored encrypted as "15" followed by its 32-character hash,
	/// 34 characters in all.
	/// </summary>
	private static void SetSecurityValue(string key, string value)
	{
		string valueKey = MakeHash(key + _saltForKey);
		string valueWithCheckValue = Encrypt(value + MakeHash(value));

		PlayerPrefs.SetString(valueKey, valueWithCheckValue);
	}

	private static string GetSecurityValue(string key)
	{
		string valueKey = MakeHash(key + _saltForKey);
		string valueWithCheckValue = PlayerPrefs.GetString(valueKey);

		if (string.IsNullOrEmpty(valueWithCheckValue))
			return string.Empty;

		// Exceptions from a corrupted or non-base64 entry are not caught here and reach the
		// caller.
		string _original = Decrypt(valueWithCheckValue);

		// An entry too short to hold a hash reads as missing.
		if (_hashLen > _original.Length)
			return string.Empty;

		// For a 34-character plaintext, original is the first 2 characters and check is the last
		// 32.
		string original = _original.Substring(0, _original.Length - _hashLen);
		string check = _original.Substring(_original.Length - _hashLen);

		if (MakeHash(original) != check)
		{
			return string.Empty;
		}

		return original;
	}

	public static void DeleteKey(string key)
	{
		PlayerPrefs.DeleteKey(MakeHash(key + _saltForKey));
	}

	/// <summary>
	/// Clears every PlayerPrefs key, including ones not written through this class.
	/// </summary>
	public static  void DeleteAll()
	{
		PlayerPrefs.DeleteAll();
	}

	public static  void Save()
	{
		PlayerPrefs.Save();
	}


	// 보안용 로컬 데이터 필드
	public static void SetInt(string key, int value)
	{
		SetSecurityValue(key, value.ToString());
	}

	public static void SetLong(string key, long value)
	{
		SetSecurityValue(key, value.ToString());
	}

	public static void SetFloat(string key, float value)
	{
		SetSecurityValue(key, value.ToString());
	}

	public static void SetString(string key, string value)
	{
		SetSecurityValue(key, value);
	}

	/// <summary>
	/// Returns defaultValue when the entry is missing, fails its hash check or does not parse as an
	/// int; GetLong and GetFloat follow the same rule.
	/// </summary>
	public static int GetInt(string key, int defaultValue)
	{
		var value = GetSecurityValue(key);
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		var ret = defaultValue;

		if (!int.TryParse(value, out ret))
		{
			return defaultValue;
		}

		return ret;
	}

	public static long GetLong(string key, long defaultValue)
	{
		var value = GetSecurityValue(key);
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		var ret = defaultValue;

		if (!long.TryParse(value, out ret))
		{
			return defaultValue;
		}

		return ret;
	}

	public static float GetFloat(string key, float defaultValue)
	{
		var value = GetSecurityValue(key);
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		var ret = defaultValue;

		if (!float.TryParse(value, out ret))
		{
			return defaultValue;
		}

		return ret;
	}

	public static string GetString(string key, string defaultValue)
	{
		var value = GetSecurityValue(key);
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		return value;
	}
}
