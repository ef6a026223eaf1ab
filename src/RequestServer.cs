/*
 * Sends coupon, invite-code and in-app receipt requests to a game server and reports each reply
 * through an event. Every request builds a JSON object with LitJson, encrypts it with encrypt and
 * posts the base64 result as the form field reqdata. A coroutine then waits for the reply,
 * decrypts its body with decript and raises the event that matches the request type. Receipt
 * checks get increasing IDs so callers can match replies, while the other requests report a fixed
 * ID of 1. A reply that arrives while its event has no subscriber is dropped.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Security.Cryptography;
using System.Text;
using LitJson;
using System.Collections.Generic;

public class RequestServer : Singleton<RequestServer>
{
	/// <summary>
	/// Next ID handed out by requestInappReceipt; it starts at 1 and only grows, so IDs do not
	/// repeat within one run.
	/// </summary>
	int _verificationRequestID = 1;

	/// <summary>
	/// Maps each receipt request ID to a flag; requestInappReceipt stores false when it sends the
	/// request, and the public setter lets other code replace the whole map.
	/// </summary>
	Dictionary<int,bool> _isProvideDic = new Dictionary<int, bool>();

	public int verificationRequestID{get{return _verificationRequestID;}}
	public Dictionary<int,bool> isProvideDic{get{return _isProvideDic;} set{_isProvideDic=value;}}

	public void requestCoupon(string coupon)
	{
		WWWForm form = new WWWForm();

		JsonData sendData = new JsonData();

		sendData["coupon"] = coupon;

		string str = sendData.ToJson();

		string encryptText = encrypt(str);

		form.AddField("reqdata", encryptText);

		WWW request = new WWW("http://game-server.example/promotion/coupon.php",form);

		// Coupon replies are reported with the fixed ID 1, so two coupon requests in flight share
		// the same ID.
		const int requestId = 1;

		StartCoroutine(WaitForRequest(requestId, request));
	}

	// 인앱 구매 영수증의 서버 체크를 요청한다
	public int requestInappReceipt(int itemIndex, string signdata, string signature)
	{
		WWWForm form = new WWWForm();

		JsonData sendData = new JsonData();

		string uuid = Singleton<UserData>.Instance.uuid;

		string market = "googleplay";

		sendData["gameid"] = "001";
		sendData["itemIndex"] = itemIndex;
		sendData["uuid"] = uuid;
		// The price is looked up by casting itemIndex to the in-app ID enum, so itemIndex has to
		// match one of that enum's values.
		sendData["price"] = Singleton<GameData>.Instance.priceDic[(GameData.INAPP_ID)itemIndex];
		sendData["currency"] = "KRW";
		sendData["market"] = market;
		sendData["gamever"] = "1.1.2";
		sendData["signdata"] = signdata;
		sendData["signature"] = signature;

		string str = sendData.ToJson();

		string encryptText = encrypt(str);

		form.AddField("reqdata", encryptText);

		WWW request = new WWW("http://game-server.example/verification/verification_android.php",form);

		// The current ID is captured before the counter moves. For example, the first call sends
		// and returns 1 and leaves the counter at 2. The flag entry is written before the
		// coroutine starts, so it exists before any reply is handled.
		int requestId = _verificationRequestID;
		_isProvideDic[requestId] = false;

		_verificationRequestID++;

		StartCoroutine(WaitForRequestVerification(requestId, request));

		return requestId;
	}

	// 초대 코드 요청
	public void requestInviteCount(string uuid,string inviteCode)
	{
		WWWForm form = new WWWForm();

		JsonData sendData = new JsonData();

		sendData["type"] = "init";
		sendData["uuid"] = uuid;
		sendData["invitecode"] = inviteCode;

		string str = sendData.ToJson();

		string encryptText = encrypt(str);

		form.AddField("reqdata", encryptText);

		WWW request = new WWW("http://game-server.example/promotion/invite_code.php",form);

		// Invite replies come through their own events, so this fixed ID only has to be unique
		// among invite-count replies.
		const int requestId = 1;

		StartCoroutine(WaitForRequestInviteCount(requestId, request));

	}

	public void requestInviteUser(string uuid, string inviteCode) 
	{
		WWWForm form = new WWWForm();

		JsonData sendData = new JsonData();

		sendData["type"] = "invite";
		sendData["uuid"] = uuid;
		sendData["invitecode"] = inviteCode;

		string str = sendData.ToJson();

		string encryptText = encrypt(str);

		form.AddField("reqdata", encryptText);

		WWW request = new WWW("http://game-server.example/promotion/invite_code.php",form);

		const int requestId = 1;

		StartCoroutine(WaitForRequestInviteUser(requestId, request));
	}
		
	/// <summary>
	/// Waits for the WWW to finish, then acts only if OnHttpRequest has a subscriber. It passes the
	/// ID together with the decrypted body, or with an empty string when the request reported an
	/// error. The WWW is disposed whether or not anyone listened.
	/// </summary>
	IEnumerator WaitForRequest(int id, WWW www)
	{
		yield return www;

		bool hasCompleteListener = OnHttpRequest != null;

		if(hasCompleteListener)
		{
			string resData = string.Empty;
			if (www.error == null)
			{
				resData = decript(www.text);
			}

			OnHttpRequest(id, resData);
		}


		www.Dispose();
	}
		
	/// <summary>
	/// Same steps as WaitForRequest, but it reports through OnHttpRequestVerification using the
	/// receipt ID that requestInappReceipt returned.
	/// </summary>
	IEnumerator WaitForRequestVerification(int id, WWW www)
	{
		yield return www;

		bool hasCompleteListener = OnHttpRequestVerification != null;

		if(hasCompleteListener)
		{
			string resData = string.Empty;
			if (www.error == null)
			{
				resData = decript(www.text);
			}

			OnHttpRequestVerification(id, resData);
		}


		www.Dispose();
	}

	/// <summary>
	/// Same steps as WaitForRequest, reporting invite-count replies through
	/// OnHttpRequestInviteCount.
	/// </summary>
	IEnumerator WaitForRequestInviteCount(int id, WWW www)
	{
		yield return www;

		bool hasCompleteListener = OnHttpRequestInviteCount != null;

		if(hasCompleteListener)
		{
			string resData = string.Empty;
			if (www.error == null)
			{
				resData = decript(www.text);
			}

			OnHttpRequestInviteCount(id, resData);
		}


		www.Dispose();
	}

	/// <summary>
	/// Same steps as WaitForRequest, reporting invite-user replies through OnHttpRequestInviteUser.
	/// </summary>
	IEnumerator WaitForRequestInviteUser(int id, WWW www)
	{
		yield return www;

		bool hasCompleteListener = OnHttpRequestInviteUser != null;

		if(hasCompleteListener)
		{
			string resData = string.Empty;
			if (www.error == null)
			{
				resData = decript(www.text);
			}

			OnHttpRequestInviteUser(id, resData);
		}


		www.Dispose();
	}
		
	/// <summary>
	/// Handlers receive the request ID and the decrypted reply. The reply is empty on a network
	/// error or a non-base64 body.
	/// </summary>
	public delegate void HttpRequestDelegate(int id, string resData); 
	public event HttpRequestDelegate OnHttpRequest;
	public event HttpRequestDelegate OnHttpRequestVerification;
	public event HttpRequestDelegate OnHttpRequestInviteCount;
	public event HttpRequestDelegate OnHttpRequestInviteUser;

	private string _getKey()
	{
		//serverkey
		string serverkey = "YOUR_KEY_16BYTES";

		return serverkey;
	}

	private string _getIV()
	{
		//serveriv
		string serveriv = "YOUR_IV_32_BYTES_PLACEHOLDER_XXX";

		return serveriv;
	}

	/// <summary>
	/// Encrypts text with Rijndael in CBC mode with PKCS7 padding and 256-bit key and block sizes,
	/// then returns it as base64. The key and IV strings become UTF-8 bytes, so the IV must be
	/// exactly the 32-byte block and the key a legal Rijndael length. FlushFinalBlock writes the
	/// padded last block before the memory stream is read.
	/// </summary>
	private string encrypt(string text)
	{
		string key = _getKey();

		string iv = _getIV();

		byte[] keyByte = Encoding.UTF8.GetBytes(key);
		byte[] ivByte = Encoding.UTF8.GetBytes(iv);

		byte[] result;

		using(var rijndael = new RijndaelManaged())
		{
			try 
			{
				rijndael.Padding = PaddingMode.PKCS7;
				rijndael.Mode = CipherMode.CBC;
				rijndael.KeySize = 256;
				rijndael.BlockSize = 256;
				rijndael.Key = keyByte;
				rijndael.IV = ivByte;

				var memStrm = new System.IO.MemoryStream();

				using ( var crypStrm = new CryptoStream(memStrm, rijndael.CreateEncryptor(keyByte, ivByte), CryptoStreamMode.Write))
				{
					using (var strmWriter = new System.IO.StreamWriter(crypStrm))
					{
						strmWriter.Write(text);
						strmWriter.Flush();
						crypStrm.FlushFinalBlock();
					}
					result = memStrm.ToArray();
				}
				
			}
			finally 
			{
				rijndael.Clear();

			}
		}

		return Convert.ToBase64String(result);
	}

	/// <summary>
	/// Reverses encrypt with the same key, IV and settings. A body that is not valid base64 gives
	/// an empty string instead of throwing. The plaintext is read with ReadLine, so only its first
	/// line is returned.
	/// </summary>
	private string decript(string text)
	{
		byte[] textData;
		try
		{
			textData = Convert.FromBase64String(text);
		}
		catch (FormatException)
		{
			return string.Empty;
		}

		string plainText = string.Empty;

		UTF8Encoding encoding = new UTF8Encoding();

		byte[] keyByte = encoding.GetBytes(_getKey());
		byte[] ivByte = encoding.GetBytes(_getIV());
		using(var rijndael = new RijndaelManaged())
		{
			try 
			{
				rijndael.Padding = PaddingMode.PKCS7;
				rijndael.Mode = CipherMode.CBC;
				rijndael.KeySize = 256;
				rijndael.BlockSize = 256;
				rijndael.Key = keyByte;
				rijndael.IV = ivByte;

				var memStrm = new System.IO.MemoryStream(textData);
				using ( var crypStrm = new CryptoStream(memStrm, rijndael.CreateDecryptor(keyByte, ivByte), CryptoStreamMode.Read))
				{
					using (var strmWriter = new System.IO.StreamReader(crypStrm))
					{
						plainText = strmWriter.ReadLine();
					}
				}				
			}
			finally 
			{
				rijndael.Clear();
			}
		}

		return plainText;
	}
}
