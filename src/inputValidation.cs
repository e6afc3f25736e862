/*
 * Static checks for network settings and account fields entered on screens. Most format checks
 * share one pattern: ret starts true, each later step runs only while it is still true, and the
 * first failure writes a message id into messageId. The earliest failing step's id therefore
 * reaches the caller, and messageId is untouched on success. The *Limited checks return plain
 * booleans instead. They compare dotted addresses against network and broadcast addresses from
 * calcNetworkAddress and calcBroadcastAddress, Properties.Settings values and registered
 * CameraInfo hosts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;

namespace NetworkMoniteringnitRenvivel
{
	public static class inputValidation
	{
		/// <summary>
		/// カメラのIPアドレス形式のチェック
		/// </summary>
		/// <param name="ipFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateCameraIpFormat(string ipFormatString, ref string messageId)
		{
			// Empty text and any string IPAddress.Parse rejects report the same id. The parsed
			// value is discarded; only whether Parse throws matters.
			bool ret = true;
			//入力空白
			if (ipFormatString.Equals(""))
			{
				messageId = "AS003E006";
				ret = false;
			}
			//入力値チェック
			if (ret)
			{
				try
				{
					IPAddress.Parse(ipFormatString);
				}
				catch
				{//解析できないので終了するが、その前に画面表示用の文言追加
					messageId = "AS003E006";
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// カメラのポート番号チェック
		/// </summary>
		/// <param name="port"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateCameraPortValue(string port, ref string messageId)
		{
			// Accepts 1 to 65535. The digit regex rejects signs and spaces, and TryParse also
			// fails digit strings too long for Int32, such as "99999999999", before the range
			// test.
			bool ret = true;
			//入力空白
			if (port.Equals(""))
			{
				messageId = "AS003E006";
				ret = false;
			}
			//数値チェック
			if ((ret) &&
				(!(new Regex("^\\d+$")).IsMatch(port))){
				messageId = "AS003E006";
				ret = false;
			}

			//入力値チェック
			if (ret)
			{
				Int32 portValue;
				if (!Int32.TryParse(port, out portValue) || (portValue < 0x01) || (0xFFFF < portValue))
				{
					messageId = "AS003E006";
					ret = false;
				}
			}

			return ret;
		}


		/* ネットワーク-映像のバリデーションチェック */
		/// <summary>
		/// マルチキャストIP形式チェック
		/// </summary>
		/// <param name="ipFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateMulticastIpFormat(string ipFormatString, ref string messageId)
		{
			bool ret = true;
			//入力空白
			if (ipFormatString.Equals(""))
			{
				messageId = "AS003E006";
				ret = false;
			}
			//入力値チェック
			if (ret)
			{
				try
				{
					IPAddress.Parse(ipFormatString);
				}
				catch
				{//解析できないので終了するが、その前に画面表示用の文言追加
					messageId = "AS003E006";
					ret = false;
				}
			}
			//入力値が正常な場合はさらにマルチキャストIPは224.0.0.0-239.255.255.255になっているかを確認
			if (ret)
			{
				Int32 head = int.Parse(	ipFormatString.Split('.')[0]);
				if ((head < 224) || (239 < head))
				{
					messageId = "AS003E006";
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// マルチキャストポート番号チェック
		/// </summary>
		/// <param name="port"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateMulticastPortValue(string port, ref string messageId)
		{
			bool ret = true;
			//入力空白
			if (port.Equals(""))
			{
				messageId = "AS003E006";
				ret = false;
			}
			//数値チェック
			if ((ret) &&
				(!(new Regex("^\\d+$")).IsMatch(port)))
			{
				messageId = "AS003E006";
				ret = false;
			}
			//入力値チェック
			if (ret)
			{
				Int32 portValue;
				// Same steps as the camera port check, but the lower bound is 0x0000, so "0"
				// passes here.
				if (!Int32.TryParse(port, out portValue) || (portValue < 0x0000) || (0xFFFF < portValue))
				{
					messageId = "AS003E006";
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// IPアドレス形式のチェック
		/// </summary>
		/// <param name="ipFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateIpFormat(string ipFormatString, ref string messageId)
		{
			// Reports a different id from the camera and multicast checks. validateNtpIpFormat and
			// validateDnsFormat return this method's result and id.
			bool ret = true;
			//入力空白
			if (ipFormatString.Equals(""))
			{
				messageId = "AS002E001";
				ret = false;
			}
			//入力値チェック
			if (ret)
			{
				try
				{
					IPAddress.Parse(ipFormatString);
				}
				catch
				{//解析できないので終了するが、その前に画面表示用の文言追加
					messageId = "AS002E001";
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// ドメイン形式のチェック
		/// </summary>
		/// <param name="cameraHostFormatString"></param>
		/// <param name="permitSymbol"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateDomainAddress(string cameraHostFormatString, string permitSymbol, ref string messageId)
		{
			bool ret = true;
			// The length limit comes from settings and is tested before the character check.
			if (cameraHostFormatString.Length > Properties.Settings.Default.DomainMaxLength)
			{
				messageId = "AS002E001";
				ret = false;
			}

			// The class holds letters, digits and permitSymbol escaped through SymbolRegexEscap
			// with the RegexEscapeWords setting. The * quantifier lets an empty string pass.
			if ((ret) &&
				(!(new Regex("^[0-9a-zA-Z" + LimitedInputText.SymbolRegexEscap(permitSymbol, Properties.Settings.Default.RegexEscapeWords) + "]*$")).Match(cameraHostFormatString).Success))
			{
				messageId = "AS002E001";
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// ドメイン形式のチェック
		/// </summary>
		/// <param name="hostFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateDomainAddressFormat(string hostFormatString, ref string messageId)
		{
			bool ret = true;
			// Empty input passes. Otherwise the text needs at least one label followed by a dot,
			// then a final label. Each label has 1 to 63 characters, starts and ends with a letter
			// or digit, and may hold '-' or '_' inside. "a.b" passes; "localhost" and "-a.b" fail.
			if (!hostFormatString.Equals(""))
			{
				if ((ret) && (!(new Regex("^([0-9a-zA-Z]\\.|[0-9a-zA-Z][0-9a-zA-Z\\-_]{0,61}[0-9a-zA-Z]\\.)+([0-9a-zA-Z]|[0-9a-zA-Z][0-9a-zA-Z\\-_]{0,61}[0-9a-zA-Z])$")).Match(hostFormatString).Success))
				{
					messageId = "AS002E001";
					ret = false;
				}
			}
			return ret;
		}

		/// <summary>
		/// NTPサーバIPアドレス形式のチェック
		/// </summary>
		/// <param name="ntpFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateNtpIpFormat(string ntpFormatString, ref string messageId)
		{
			// An empty NTP address is allowed; anything else must pass validateIpFormat.
			bool ret = true;
			//値があるかのチェック
			if (!ntpFormatString.Equals(""))
			{
				if (ret)
				{
					ret = validateIpFormat(ntpFormatString, ref messageId);
				}
			}
			return ret;
		}

		/// <summary>
		/// DNSサーバIPアドレス形式のチェック
		/// </summary>
		/// <param name="dnsFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateDnsFormat(string dnsFormatString, ref string messageId)
		{
			// An empty DNS address is allowed; anything else must pass validateIpFormat.
			bool ret = true;
			//値があるかのチェック
			if (!dnsFormatString.Equals(""))
			{
				if (ret)
				{
					ret = validateIpFormat(dnsFormatString, ref messageId);
				}
			}
			return ret;
		}

		/// <summary>
		/// ネットワークアドレスの計算
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="subnetmask"></param>
		/// <returns></returns>
		static string[] calcNetworkAddress(string ip, string subnetmask)
		{
			string[] ip_num = ip.Split('.');
			string[] subnetmask_num = subnetmask.Split('.');
			string[] NetworkAddress = {"","","",""};
			for (int i = 0; i < ip_num.Length; i++)
			{
				NetworkAddress[i] = string.Format("{0}",
						int.Parse(ip_num[i]) & int.Parse(subnetmask_num[i]));				
			}
			return NetworkAddress;
		}
		/// <summary>
		/// ブロードキャストアドレス計算
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="subnetmask"></param>
		/// <param name="network"></param>
		/// <returns></returns>
		static string[] calcBroadcastAddress(string ip, string subnetmask, string network)
		{
			string[] ip_num = ip.Split('.');
			string[] subnetmask_num = subnetmask.Split('.');
			string[] network_num = network.Split('.');
			string[] BroadcastAddress = { "", "", "", "" };

			for (int i = 0; i < ip_num.Length; i++)
			{
				// A mask part of 255 copies the network part unchanged.
				if (subnetmask_num[i].Equals("255"))
				{
					BroadcastAddress[i] = network_num[i];
					continue;
				}

				string ip_num_bin = Convert.ToString(int.Parse(ip_num[i]), 2).PadLeft(8, '0');
				string subnetmask_bin = Convert.ToString(int.Parse(subnetmask_num[i]), 2).PadLeft(8, '0');

				string BroadcastAddress_num = "";
				for (int j = 0; j < subnetmask_bin.Length; j++)
				{
					if(subnetmask_bin[j].Equals('1'))
					{
						BroadcastAddress_num += (int.Parse(ip_num_bin[j].ToString()) & int.Parse(subnetmask_bin[j].ToString())).ToString();
					}
					else
					{
						BroadcastAddress_num += "1";
					}
					
				}
				BroadcastAddress[i] = Convert.ToInt32(BroadcastAddress_num, 2).ToString();

			}
			return BroadcastAddress;
		}

		/// <summary>
		/// 端末のIPアドレスのチェック
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="subnetmask"></param>
		/// <param name="cameraInfo"></param>
		/// <param name="aileIp"></param>
		/// <param name="gatewayIp"></param>
		/// <param name="isCamera"></param>
		/// <returns></returns>
		public static bool validateIpLimited(string ip, string subnetmask, List<CameraInfo> cameraInfo, string aileIp, string gatewayIp, bool isCamera)
		{
			string[] networkAddress = calcNetworkAddress(ip, subnetmask);
			
			string[] broadcastAddress = calcBroadcastAddress(ip, subnetmask, string.Join(".", networkAddress));
		   

			//ネットワークアドレスのNGチェック
			if (ip.Equals(string.Join(".", networkAddress)))
			{
				return false;
			}
			//ブロードキャストアドレスのNGチェック
		   
			if (ip.Equals(string.Join(".", broadcastAddress)))
			{
				return false;
			}
			//先頭が224.0.0.0以上のクラスDは使用不可
			if (int.Parse(ip.Split('.')[0]) >= 224)
			{
				return false;
			}
			//ループバックアドレスのNGチェック
			if (System.Net.IPAddress.IsLoopback(System.Net.IPAddress.Parse(ip)))
			{
				return false;
			}
			//0.0.0.0のNGチェック
			if (Properties.Settings.Default.All0IpAddress.Equals(ip))
			{
				return false;
			}
			//端末のIPに記録できないIPのチェック
			if (isCamera)
			{
				//カメラの場合は端末のIPと被らないようにすること
				if (aileIp.Equals(ip))
				{
					// For a camera address, matching aileIp or gatewayIp is rejected; registered
					// cameras are not scanned in this branch.
					return false;
				}
				//カメラの場合はゲートウェイと被らないようにすること
				if (gatewayIp.Equals(ip))
				{
					return false;
				}
			}
			else
			{
				//IPと接続中のカメラのIPが被らないようにすること
				for (int i = 0; i < cameraInfo.Count; i++)
				{
					// For a terminal address, any registered camera whose Host text equals ip is
					// rejected.
					if (cameraInfo[i].Host.Equals(ip))
					{
						return false;
					}
				}
			}
			//使用禁止IPアドレスのチェック
			if (Properties.Settings.Default.ForbiddenIPAddress.Contains(ip))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// サブネットマスクのチェック
		/// </summary>
		/// <param name="subnetmask"></param>
		/// <returns></returns>
		public static bool validateSubnetmaskLimited(string subnetmask)
		{
			string[] subnetmask_num = subnetmask.Split('.');
			//１桁目から順に２進数に変換し、ビット演算を行う。
			string subnetmask_num_bin = "";
			for (int i = 0; i < subnetmask_num.Length; i++)
			{
				subnetmask_num_bin += Convert.ToString(int.Parse(subnetmask_num[i]), 2).PadLeft(8, '0');
			}
			Regex regex = new Regex("01");
			//2進数にて 左１かつ右0の時にTrue
			if (regex.IsMatch(subnetmask_num_bin))
			{
				return false;
			}
			//0.0.0.0のNGチェック
			if (Properties.Settings.Default.All0IpAddress.Equals(subnetmask))
			{
				return false;
			}
			//使用禁止サブネットマスクのチェック
			if (Properties.Settings.Default.ForbiddenSubnetmaskAddress.Contains(subnetmask))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// ゲートウェイの正当性については、カメラと端末でチェック項目と動作が異なる
		///
		///　カメラ
		/// 　①登録済みカメラとIPアドレスが被っていないか
		///　②登録済みカメラとゲートウェイが被っていないか
		///　③サブネットマスクのネットワークアドレスと被っていないか
		///　④サブネットマスクのブロードキャストアドレスと被っていないか
		/// 　⑤サブネットマスクの外のアドレスを指していないか
		///　⑥IPアドレスと違うネットワーク表記になっていないか
		///　⑦ゲートウェイが0.0.0.0ではないか
		///　
		///	端末
		/// 　①登録済みカメラとIPアドレスが被っていないか
		///　③サブネットマスクのネットワークアドレスと被っていないか
		///　④サブネットマスクのブロードキャストアドレスと被っていないか
		/// 　⑤サブネットマスクの外のアドレスを指していないか
		///　⑥IPアドレスと違うネットワーク表記になっていないか
		///　⑦ゲートウェイが0.0.0.0ではないか
		/// </summary>
		/// <param name="ip"></param>
		/// <param name="gateway"></param>
		/// <param name="subnetmask"></param>
		/// <param name="cameraInfo"></param>
		/// <param name="aileIp"></param>
		/// <param name="isCamera"></param>
		/// <returns></returns>
		public static bool validateGatewayLimited(string ip, string gateway, string subnetmask, List<CameraInfo> cameraInfo, string aileIp, bool isCamera)
		{
			string[] networkAddress = calcNetworkAddress(gateway, subnetmask);

			string[] ipnetworkAddress_num = calcNetworkAddress(ip, subnetmask);

			string[] broadcastAddress = calcBroadcastAddress(gateway, subnetmask, string.Join(".", networkAddress));
			
			//ネットワークアドレスのNGチェック
			if (gateway.Equals(string.Join(".", networkAddress)))
			{
				return false;
			}
			//ブロードキャストアドレスのNGチェック

			if (gateway.Equals(string.Join(".", broadcastAddress)))
			{
				return false;
			}
			//先頭が224.0.0.0以上のクラスDは使用不可
			if (int.Parse(gateway.Split('.')[0]) >= 224)
			{
				return false;
			}
			//ループバックアドレスのNGチェック
			if (System.Net.IPAddress.IsLoopback(System.Net.IPAddress.Parse(gateway)))
			{
				return false;
			}
			//IPと記録されているネットワークアドレスと違う値の場合NG
			if (!(string.Join(",", networkAddress).Equals(string.Join(",", ipnetworkAddress_num))))
			{
				return false;
			}
			//ゲートウェイアドレスとイメージサーバのIPアドレスが同じならNG
			if (gateway.Equals(ip))
			{
				return false;
			}
			//カメラの場合は端末のIPと被らないようにすること
			if (isCamera)
			{
				if (aileIp.Equals(ip))
				{
					return false;
				}
			}
			//0.0.0.0のNGチェック
			if (Properties.Settings.Default.All0IpAddress.Equals(gateway))
			{
				return false;
			}
			//ゲートウェイとカメラのIPアドレスが同じならNG
			for (int i = 0; i < cameraInfo.Count; i++)
			{
				// For both roles, a gateway equal to any registered camera Host is rejected.
				if (cameraInfo[i].Host.Equals(gateway))
				{
					return false;
				}
			}
			
			return true;
		}

		public static bool validateNtpLimited(string ntp)
		{
			// Empty means no NTP server and passes. Otherwise the first part must be below 224,
			// and the address must be neither loopback nor equal to All0IpAddress. The text must
			// be parseable, or int.Parse and IPAddress.Parse throw.
			if (!(ntp.Equals("")))
			{
				if (int.Parse(ntp.Split('.')[0]) >= 224)
				{
					return false;
				}
				//ループバックアドレスのNGチェック
				if (System.Net.IPAddress.IsLoopback(System.Net.IPAddress.Parse(ntp)))
				{
					return false;
				}
				//0.0.0.0のNGチェック
				if (Properties.Settings.Default.All0IpAddress.Equals(ntp))
				{
					return false;
				}
			}

			return true;
		}

		public static bool validateDnsLimited(string dns)
		{
			// Same rules as validateNtpLimited, applied to the DNS address.
			if (!(dns.Equals("")))
			{
				//先頭が224.0.0.0以上のクラスDは使用不可
				if (int.Parse(dns.Split('.')[0]) >= 224)
				{
					return false;
				}
				//ループバックアドレスのNGチェック
				if (System.Net.IPAddress.IsLoopback(System.Net.IPAddress.Parse(dns)))
				{
					return false;
				}
				//0.0.0.0のNGチェック
				if (Properties.Settings.Default.All0IpAddress.Equals(dns))
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// ポート番号チェック
		/// </summary>
		/// <param name="port"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validatePortValue(string port, ref string messageId)
		{
			bool ret=true;
			//入力空白
			if( port.Equals("") )
			{
				messageId = "AS002E001";
				ret = false;
			}
			//数値チェック
			if( (ret)&&
				(!(new Regex("^\\d+$")).IsMatch(port)) )
			{
				messageId = "AS002E001";
				ret = false;
			}
			//入力値チェック
			if (ret)
			{
				Int32 portValue;
				if (!Int32.TryParse(port, out portValue) || (portValue < 0x01) || (0xffff < portValue))
				{
					messageId = "AS002E001";
					ret = false;
				}
			}

			// 入力値チェック(アプリ内部で使用するポート番号のチェック)
			if (ret)
			{
				// Only after the 1 to 65535 range passes is the text, as typed, looked up in
				// AppForbiddenPort. A hit reports a separate message id.
				if (Properties.Settings.Default.AppForbiddenPort.Contains(port))
				{
					messageId = "AS002E012";
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// サブネットマスク形式のチェック
		/// </summary>
		/// <param name="ipFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateSubnetmaskFormat(string ipFormatString, ref string messageId)
		{
			// Only checks that IPAddress.Parse accepts the text; mask shape is checked by
			// validateSubnetmaskLimited.
			bool ret = true;
			//入力空白
			if (ipFormatString.Equals(""))
			{
				messageId = "AS002E001";
				ret = false;
			}
			//入力値チェック
			if (ret)
			{
				try
				{
					IPAddress.Parse(ipFormatString);
				}
				catch
				{//解析できないので終了するが、その前に画面表示用の文言追加
					messageId = "AS002E001";
					ret = false;
				}
			}

			return ret;
		}
		/* ネットワーク-ネットワークのバリデーションチェック */

		/* ネットワーク-カスタム」のバリデーションチェック(ゲートウェイ) */
		/// <summary>
		/// ゲートウェイ形式のチェック
		/// </summary>
		/// <param name="ipFormatString"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateGatewayFormat(string ipFormatString, ref string messageId)
		{
			// Format only, as in validateIpFormat; subnet and clash rules are in
			// validateGatewayLimited.
			bool ret = true;
			//入力空白
			if (ipFormatString.Equals(""))
			{
				messageId = "AS002E001";
				ret = false;
			}
			//入力値チェック
			if (ret)
			{
				try
				{
					IPAddress.Parse(ipFormatString);
				}
				catch
				{//解析できないので終了するが、その前に画面表示用の文言追加
					messageId = "AS002E001";
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// 管理者パスワード形式のチェック
		/// </summary>
		/// <param name="passwd"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateManagementPassword(string passwd, ref string messageId)
		{
			// Empty text and a wrong shape report different ids. The pattern needs exactly five
			// digits, so "1234" and "123456" both fail.
			bool ret = true;
			//入力空白
			if (passwd.Equals(""))
			{
				messageId = "AS002E010";
				ret = false;
			}
			//入力値チェック
			//数値チェック
			if ((ret) &&
				(!(new Regex(@"^\d{5}$")).IsMatch(passwd)))
			{
				messageId = "AS002E011";
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// カメラ用ユーザー名の入力チェック
		/// </summary>
		/// <param name="userName"></param> ユーザー名
		/// <param name="messageId"></param> メッセージID
		/// <returns></returns> True(OK) / False(NG)
		public static bool validateCameraUserName(string userName, string symbol, ref string messageId)
		{
			bool ret = true;
			//入力空白
			if (userName.Equals(""))
			{
				ret = false;
				messageId = "AS003E004";
			}
			// symbol はtxtResource内より取得すること。
			if (ret)
			{
				// symbol is escaped by SymbolRegexEscap before it joins letters and digits in the
				// class. The + quantifier needs at least one character, and this failure returns
				// at once with its own id.
				string regxSymbol = LimitedInputText.SymbolRegexEscap(symbol, Properties.Settings.Default.RegexEscapeWords);
				Regex regex = new Regex(@"^[0-9a-zA-Z" + regxSymbol + "]+$");
				if (!(regex.IsMatch(userName)))
				{
					messageId = "AS003E024";
					return false;
				}
			}
			return ret;
		}
		/// <summary>
		/// カメラ用パスワードの入力チェック
		/// </summary>
		/// <param name="password"></param> パスワード
		/// <param name="messageId"></param> メッセージID
		/// <returns></returns> True(OK) / False(NG)
		public static bool validateCameraPassword(string password, string symbol, ref string messageId)
		{
			// Camera passwords follow exactly the user-name rules and report the same message ids.
			return validateCameraUserName(password, symbol, ref messageId);
		}

		/// <summary>
		/// ユーザアカウントのユーザー名形式のチェック
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validateUserName(string userName, int[] range, string symbol, ref string messageId)
		{
			bool ret = true;
			//入力空白
			if (userName.Equals(string.Empty))
			{
				ret = false;
				messageId = "AS005E001";
			}
			if (ret)
			{
				// range[0] and range[1] are inclusive bounds, so range needs at least two
				// elements. With {4, 16}, "abc" (3 characters) fails and "abcd" passes.
				if ((userName.Length < range[0]) || (range[1] < userName.Length))
				{
					ret = false;
                    messageId = "AS005E002";
				}
			}
			// symbol はtxtResource内より取得すること。
			if (ret)
			{
				string regxSymbol = LimitedInputText.SymbolRegexEscap(symbol, Properties.Settings.Default.RegexEscapeWords);
				Regex regex = new Regex(@"^[0-9a-zA-Z" + regxSymbol + "]+$");
				if (!(regex.IsMatch(userName)))
				{
					ret = false;
					messageId = "AS005E003";
				}
			}
			return ret;
		}

		/// <summary>
		/// ユーザアカウントのパスワード形式のチェック
		/// </summary>
		/// <param name="passwd"></param>
		/// <param name="conf_passwd"></param>
		/// <param name="messageId"></param>
		/// <return>true(OK) / false(NG)</return>
		public static bool validatePassword(string passwd, string conf_passwd, int[] range, string symbol, ref string messageId)
		{
			bool ret = true;
			//入力空白
			if (passwd.Equals(string.Empty))
			{
				ret = false;
				messageId = "AS005E004";
			}
			if (ret)
			{
				if ((passwd.Length < range[0]) || (range[1] < passwd.Length))
				{
					ret = false;
					messageId = "AS005E005";
				}
			}
			// symbol はtxtResource内より取得すること。
			if (ret)
			{
				string regxSymbol = LimitedInputText.SymbolRegexEscap(symbol, Properties.Settings.Default.RegexEscapeWords);
				Regex regex = new Regex(@"^[0-9a-zA-Z" + regxSymbol + "]+$");
				if (!(regex.IsMatch(passwd)))
				{
					ret = false;
					messageId = "AS005E006";
				}
			}
			// The confirmation is compared only after length and characters pass. A short password
			// that also mismatches therefore reports the length id, not the mismatch id.
			if ((ret) && (!passwd.Equals(conf_passwd)))
			{
				ret = false;
				messageId = "AS005E007";
			}
			return ret;
		}
	}
}
