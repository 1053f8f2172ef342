/*
 * Checks a list of stream URLs over TCP and formats the results, together with the form's smaller
 * handlers. Check runs on worker threads that share Front.ConnTemp, Front.SuccPer and
 * Front.Result. Each thread claims its share of the lines in Front.URI and passes each line to
 * CheckURL. CheckURL sends an HTTP GET, classifies the status line and reads X-Server and coninfo
 * from the response header. When the tab shows bitrate or title information, it also reads an ASF
 * header block that CheckWMVHeader walks. MacroReplace and SourceToken turn each result dictionary
 * into the line stored in Front.Result, and progress and the final step are marshalled to the UI
 * thread with Invoke.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using Plugin;

namespace StatusChecker
{
	public partial class Form1 : System.Windows.Forms.Form,IPluginHost
	{
		#region クラス初期化メソッド
		protected override void OnHandleCreated(EventArgs e)
		{
			// RegisterWindowMessage returns the same ID for the same name across processes, and 0
			// on failure. The ID is stored so WndProc can recognise the shell's broadcast when the
			// taskbar is recreated.
			this._uTaskbarRestartMsg = NativeMethods.RegisterWindowMessage("TaskbarCreated");

			base.OnHandleCreated(e);
		}
		protected override void WndProc(ref Message m)
		{
			// The nonzero test keeps a failed registration from matching message 0. A visible tray
			// icon is hidden and shown again so it is added to the recreated taskbar. Every
			// message, this one included, still goes on to base.WndProc.
			if ((m.Msg == this._uTaskbarRestartMsg) &&
				(this._uTaskbarRestartMsg != 0))
			{
				if (this.TaskTrayIcon.Visible)
				{
					this.TaskTrayIcon.Visible = false;
					this.TaskTrayIcon.Visible = true;
				}
			}

			base.WndProc(ref m);
		}
		#endregion
		#region 対象ステータス取得メソッド
		/// <summary>
		/// 対象のステータス取得メソッド
		/// <list type="number">
		/// <item>1. bitrate：ストリームのビットレート</item>
		/// <item>2. audio-bitrate：ストリームの音声ビットレート</item>
		/// <item>3. video-bitrate：ストリームの映像ビットレート</item>
		/// <item>4. width：ストリームの横の大きさ</item>
		/// <item>5. height：ストリームの縦の大きさ</item>
		/// <item>6. buffer：ストリームのバッファ</item>
		/// <item>7. fps：ストリームのフレームレート</item>
		/// <item>8. coninfo：サーバの最大接続数情報</item>
		/// <item>9. max-con：サーバの最大接続数</item>
		/// <item>10. reserve：サーバの最大接続数の中の予約枠数</item>
		/// <item>11. title：タイトル</item>
		/// <item>12. author：作者</item>
		/// <item>13. copyright：コピーライト</item>
		/// <item>14. des：解説</item>
		/// <item>15. rating：レーティング</item>
		/// </list>
		/// </summary>
		/// <param name="URL">対象のURL+port 例：mms://IPアドレス:ポート番号 </param>
		private Dictionary<string,string> CheckURL(string URL)
		{
			// Set whenever the status check gives anything other than a plain HTTP 200, an ICY 200
			// included, or when a later receive fails. Once it is set, the ASF stage is skipped
			// and the stream fields are blanked.
			bool CheckMMSError = false;
			Dictionary<string,string> Result = new Dictionary<string,string>();
			// An empty dictionary tells Check to leave that line's previous text in Front.Result
			// unchanged.
			if(URL=="")
			{
				return Result;

			}
			Socket sock = null;
			string serverIP="";
			int port;
			
			try
			{
				serverIP  = CheckAdd(URL);
				if(serverIP=="")return Result;
				Match mtc=Regex.Match(URL,":\\d{1,5}");
				if(!mtc.Success)return Result;
				//serverが接続可能なサーバかを確認
				port = int.Parse(URL.Substring(mtc.Index + 1 , mtc.Length - 1));
				serverIP = serverIP.Split(':')[0];
				Front.LogAdd(serverIP+"/port:"+port);
			}
			catch
			{
				return Result;
			}
			IPAddress ipAddress = null;
			IPEndPoint remoteEndPoint = null;
			int samehostfind = 0;
			try
			{
				//Socket作成
				sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				//IPアドレスの取得
				ipAddress=Array.Find(Dns.GetHostAddresses(serverIP),delegate(IPAddress a){return a.AddressFamily==AddressFamily.InterNetwork;});
				// Array.Find above returns null when the host has no IPv4 address. The next use of
				// ipAddress then throws, and the catch below reports a connection error.
				if(Front.MyIPChange)
				{
					string[] ipadd = ipAddress.ToString().Split('.');
					// The resolved address is redirected when it equals Front.GlobalIPAddr, or
					// when LocalIPChange is on and CheckLocalIP accepts its four octets. The
					// replacement is the current tab's LocalIP entry, so the connection goes to
					// that address instead.
					if(ipAddress.ToString()==Front.GlobalIPAddr || (Front.LocalIPChange && Front.CheckLocalIP(ipadd[0],ipadd[1],ipadd[2],ipadd[3])))
					{
						try
						{
							ipAddress=Dns.GetHostAddresses(Front.LocalIP[Front.TabNum])[0];
						}
						catch
						{
							// Used when the tab's LocalIP entry is missing or does not resolve.
							ipAddress=Dns.GetHostAddresses("127.0.0.1")[0];
						}
					}
				}
				//IPAddressとポートを指定して、IPEndPointクラスのインスタンスを作成
				remoteEndPoint = new IPEndPoint(ipAddress, port);

				//チェック時のIP配列におなじIPが存在するか？
				Front.TempIP.Add(ipAddress.ToString()+":"+port);
				
				//IPチェック配列調査
				samehostfind=0;
				// Each check adds "ip:port" to Front.TempIP, and every entry equal to this one is
				// counted. If more than four match, the method returns an empty result and never
				// connects.
				foreach(string addtip in Front.TempIP)
				{
					if(addtip==ipAddress.ToString()+":"+port)
					{
						samehostfind++;
					}
				}
				if(samehostfind>4)
				{
					//IP重複カウントオーバー
					return Result;
				}

				//タイムアウトを設定
				sock.SetSocketOption(SocketOptionLevel.Socket,SocketOptionName.SendTimeout,Front.SendTimeout);
				// The timeouts apply to every Send and Receive below. A timeout surfaces as an
				// exception, and the catch blocks turn it into an error text.
				sock.SetSocketOption(SocketOptionLevel.Socket,SocketOptionName.ReceiveTimeout,Front.RecvTimeout);

				Front.urlchecknum++;
				TcpConnect tout = new TcpConnect();
				// The socket returned by Connect replaces sock, and the rest of the method uses
				// that returned socket.
				sock = tout.Connect(5000,sock,remoteEndPoint);

			}
			catch(Exception ex)
			{
				// Reached on a DNS, endpoint or connect failure. The result then holds only
				// "result", and the exception message is appended when DetailOption is on.
				sock.Close();
				if(Front.DetailOption)
				{
					Result["result"]="接続エラー(TimeOut:" + ex.Message + ")";
				}
				else
				{
					Result["result"]="接続エラー(TimeOut)";
				}

				return Result;
			}
			try
			{

				//http request
				string serverRequest = "GET / HTTP/1.0\r\nAccept: */*\r\nUser-Agent: " + Front.UserAgent + "\r\nHost: " + ((IPEndPoint)sock.RemoteEndPoint).Address.ToString() + ":" + ((IPEndPoint)sock.RemoteEndPoint).Port + "\r\nPragma: no-cache\r\nContent-Type: application/x-mms-framed\r\n\r\n";
				// The request is an HTTP/1.0 GET for "/". Its Host header is built from the
				// connected socket's remote address and port, which may be the redirected local
				// address rather than the name in the URL.
				Encoding ASCII = System.Text.Encoding.ASCII;
				byte [] ByteGet = ASCII.GetBytes(serverRequest);
				try
				{
					// A send failure returns at once with only "result" set.
					sock.Send(ByteGet, ByteGet.Length, SocketFlags.None);
				}
				catch(Exception ex)
				{
					CheckMMSError = true;
					if(Front.DetailOption)
					{
						Result["result"]="不明なエラー(SendTimeOut:" + ex.Message + ")";
					}
					else
					{
						Result["result"]="不明なエラー(SendTimeOut)";
					}
					sock.Close();
					return Result;
				}

				//recievingbyte
				//1byterecieving
				byte [] recv_1byte = new byte[1];
				// Bytes are read one at a time into htmlbuf, and two consecutive LFs end the
				// header. A CR is stored but does not reset rescnt. For example, "OK\r\n\r\n"
				// counts 1 at the first LF, the CR is ignored, and the count reaches 2 at the
				// second LF.
				byte [] recv_c10 = new byte[2]{10,10}; //cahr 10のみ!!
				byte [] htmlbuf = new byte[50000]; // 50KByteまで受け入れ 
				//HTTPプロトコル用ステータスコード
				byte [] http_sts = new byte[3];
				//プロトコル判定用
				byte [] sts = new byte[3];
				//ICYプロトコル用ステータスコード
				byte [] icy_sts = new byte[3];
				int rescnt = 0;
				int count = 0;
				while(true)
				{
					try
					{
						sock.Receive(recv_1byte);
					}
					catch(Exception ex)
					{
						CheckMMSError = true;
						if(Front.DetailOption)
						{
							Result["result"]="不明なエラー(TimeOut:" + ex.Message + ")";
						}
						else
						{
							Result["result"]="不明なエラー(TimeOut)";
						}
						break;
					}
					htmlbuf[count] = recv_1byte[0];
					count++;
					if(recv_1byte[0].Equals(13))
					{
						//無視
					}
					else
					{
						//改行か?
						if(recv_1byte[0].Equals(recv_c10[rescnt]))
						{
							rescnt=rescnt+1;
						}
						else
						{
							rescnt=0;
						}
						if( rescnt >= recv_c10.Length )
						{
							int sts_code = 0;
							int iStatuscode=0;
							// Fixed offsets hold the status code. In "HTTP/1.0 200 OK" bytes 9 to
							// 11 are "200". In "ICY 200 OK" bytes 0 to 2 are "ICY" and bytes 4 to
							// 6 are "200". A code that is not a number fails int.Parse, and an
							// error text is recorded.
							http_sts[0]=htmlbuf[9];
							http_sts[1]=htmlbuf[10];
							http_sts[2]=htmlbuf[11];
							sts[0]=htmlbuf[0];
							sts[1]=htmlbuf[1];
							sts[2]=htmlbuf[2];
							icy_sts[0]=htmlbuf[4];
							icy_sts[1]=htmlbuf[5];
							icy_sts[2]=htmlbuf[6];
							if(Encoding.ASCII.GetString(sts)=="ICY")
							{
								try
								{
									iStatuscode = int.Parse(Encoding.ASCII.GetString(icy_sts));
								}
								catch
								{
									CheckMMSError = true;
									if(Front.DetailOption)
									{
										Result["result"]="不明なエラー(ICYプロトコル:icy_sts=" + Encoding.ASCII.GetString(icy_sts) + ")";
									}
									else
									{
										Result["result"]="不明なエラー(ICYプロトコル)";
									}
									break;
								}
								// Every ICY code sets CheckMMSError, so ICY servers never reach
								// the ASF stage.
								if(iStatuscode==200)
								{
									CheckMMSError = true;
									Result["result"]="OK";
								}
								else if(iStatuscode==400)
								{
									CheckMMSError = true;
									Result["result"]="美人";
								}
								else
								{
									CheckMMSError = true;
									Result["result"]="不明なエラー(ICYcode:" + iStatuscode + ")";
								}
								break;
							}
							else
							{
								
								//配列を文字列へ変換
								try
								{
									sts_code = int.Parse(Encoding.ASCII.GetString(http_sts));
								}
								catch
								{
									CheckMMSError = true;
									if(Front.DetailOption)
									{
										Result["result"]="不明なエラー(sts_code=" + Encoding.ASCII.GetString(http_sts) + ")";
									}
									else
									{
										Result["result"]="不明なエラー";
									}
									break;
								}
								// A plain HTTP 200 is the only case that leaves CheckMMSError
								// false and lets the ASF stage run. Every other code records a
								// text and sets the flag.
								if(sts_code==200)
								{
									Result["result"]="OK";
									break;
								}
								else if(sts_code==301 || sts_code==302)
								{
									CheckMMSError = true;
									Result["result"]="美人(リダイレクト応答)";
								}
								else if(sts_code==503)
								{
									CheckMMSError = true;
									Result["result"]="美人";
								}
								else
								{
									CheckMMSError = true;
									Result["result"]="不明なエラー(code:"+sts_code+")";
								}
								break;
							}
						}
						// A byte that does not end the header continues the loop until 50000 bytes
						// have been stored. At that point an error is recorded, and the partial
						// buffer is still parsed below.
						if(count < 50000)
						{
							continue;
						}
						else
						{
							CheckMMSError = true;
							
							if(Front.DetailOption)
							{
								Result["result"]="不明なエラー(HTTPヘッダ50KBover)";
							}
							else
							{
								Result["result"]="不明なエラー";
							}
						}
						break;
					}
				}

				//stringHTMLを作成
				string StringHTML = Encoding.ASCII.GetString(htmlbuf,0,count);

				//X_Serverを解析<>
				if(StringHTML.IndexOf("X-Server:")>=0 && Front.X_Server[Front.TabNum])
				{
					// The value runs from just after "X-Server:" to the next LF. Trimming with
					// an empty array removes surrounding whitespace, a CR too.
					Result["x-server"]=StringHTML.Substring(StringHTML.IndexOf("X-Server:")+9,StringHTML.IndexOf("\n",StringHTML.IndexOf("X-Server:")+9) - StringHTML.IndexOf("X-Server:") - 9).TrimEnd(new char[0]).TrimStart(new char[0]);
				}
				else		//無いか、オフの場合
				{
					Result["x-server"]="";
				}
				//最大接続数と、予約枠数を解析
				if(StringHTML.IndexOf("coninfo=")>=0 && Front.Conneciton_Info[Front.TabNum])
				{
					// LastIndexOf takes the last "coninfo=" in the header, and the value runs to
					// the next LF with trailing whitespace trimmed. For example, "coninfo=3/10+2"
					// gives nowcon "3", max-con "10" and reserve "2".
					Result["coninfo"]=StringHTML.Substring(StringHTML.LastIndexOf("coninfo=")+8,StringHTML.IndexOf("\n",StringHTML.LastIndexOf("coninfo=")+8)-StringHTML.LastIndexOf("coninfo=")-8).TrimEnd(new char[0]);
					Result["max-con"] = Result["coninfo"].Split('/')[1].Split('+')[0];
					// Without a "+", as in "3/10", Split gives one element, index 1 throws, and
					// reserve becomes "0". A value with no "/" throws at the line above, and the
					// outer catch then handles it.
					try
					{
						Result["reserve"] = Result["coninfo"].Split('+')[1];
					}
					catch
					{
						Result["reserve"] = "0";
					}
					Result["nowcon"] = Result["coninfo"].Split('/')[0];
				}
				else		//無いか、オフの場合
				{
					Result["coninfo"]="";
					Result["max-con"]="";
					Result["reserve"]="";
					Result["nowcon"]="";
				}

				////ここからビットレート等の情報を取得する
				//オフの場合
				if(!Front.SpInfoOut[Front.TabNum].Bitrate && !Front.SpInfoOut[Front.TabNum].TitleInfo || CheckMMSError)
				{
					// Reached when this tab shows neither bitrate nor title information, or when
					// the status check set CheckMMSError. The title keys are left unset here, and
					// MacroReplace reads missing keys as empty.
					Result["bitrate"]="";
					Result["audio-bitrate"]="";
					Result["video-bitrate"]="";
					Result["width"]="";
					Result["height"]="";
					Result["buffer"]="";
					Result["fps"]="";
					sock.Close();
					return Result;
				}
				MemoryStream request_http = new MemoryStream();
				MemoryStream recieve_http = new MemoryStream();

				//サーバのIPを記入
				count = ASCII.GetBytes(serverIP).Length;
				request_http.Write(ASCII.GetBytes(serverIP),0,count);

				byte[] get_http = request_http.ToArray();

				if(get_http.Length > 7)get_http[7] =48;  //"1"→"0"
				
				//終了文字を探索
				byte [] http_index = new byte[2]{36,72};   //$H
				
				// Scans the bytes after the HTTP header until "$" is followed directly by "H".
				// wmvheaderidx counts every byte consumed, the "H" included, and locates the ASF
				// data in blockall.
				rescnt = 0;
				int wmvheaderidx=0;

				while(true)
				{
					try{
						//受信バイト数
						sock.Receive(recv_1byte);
					}
					catch
					{
						CheckMMSError = true;
						break;
					}

					//指定バイトにバッファ
					recieve_http.WriteByte(recv_1byte[0]);
					wmvheaderidx++;

					//終了文字を探索
					if(recv_1byte[0].Equals(http_index[rescnt]))
					{
						rescnt=rescnt+1;
					}
					else
					{
						rescnt=0;
					}
					if( rescnt >= http_index.Length )
					{
						break;
					}
					//サイズオーバー対策
					if(recieve_http.Length > 50000 )
					{
						// More than 50000 bytes without the marker returns the result as it
						// stands. By then it holds "result", x-server and the coninfo keys, but no
						// stream keys.
						CheckMMSError = true;
						sock.Close();
						return Result;
					}
				}

				//requestサイズ
				int rest;
				int asfheader_size = 0;
				// The two bytes after the marker are a little-endian 16-bit length, and that many
				// bytes are then read into asfheader. For example, 0x34 then 0x12 gives 0x1234,
				// which is 4660 bytes.
				sock.Receive(recv_1byte);
				recieve_http.WriteByte(recv_1byte[0]);
				asfheader_size += recv_1byte[0];
				sock.Receive(recv_1byte);
				recieve_http.WriteByte(recv_1byte[0]);
				asfheader_size += recv_1byte[0]<<8;
				rest=0;
				byte[] asfheader = new byte[asfheader_size];

		
				// Receive may return fewer bytes than asked for, so the loop continues until
				// asfheader_size bytes arrive. A return of 0 or an exception ends the loop with the
				// flag set.
				while(asfheader_size > rest)
				{
					try{
						int received = sock.Receive(asfheader, rest, asfheader_size - rest, SocketFlags.None);
						if(received <= 0)
						{
							CheckMMSError = true;
							break;
						}
						rest += received;
					}
					catch
					{
						CheckMMSError = true;
						break;
					}
				}

				
				//受信したsockをclose
				sock.Close();

				//ASFヘッダ取得
				recieve_http.Write(asfheader,0,asfheader_size);
				// blockall starts at the first byte after the HTTP header. Index wmvheaderidx is
				// the first length byte, so wmvheaderidx + 10 points 8 bytes into asfheader, where
				// CheckWMVHeader expects the header GUID.
				byte[] blockall = recieve_http.ToArray();
				// The marker scan or the length-counted read failed, so the stream fields are
				// blanked.
				if(CheckMMSError)
				{
					Result["bitrate"]="";
					Result["audio-bitrate"]="";
					Result["video-bitrate"]="";
					Result["width"]="";
					Result["height"]="";
					Result["buffer"]="";
					Result["fps"]="";
					return Result;
				}

				//WMVチェック
				object [] ChWMV = CheckWMVHeader(blockall,wmvheaderidx + 10);
				// Slots 0, 5 and 6 are bits per second divided by 1024, so 262144 becomes
				// "256.00Kbps". A null slot throws on ToString, and the catch then blanks all
				// seven fields, including any already set. This happens, for example, when there
				// is no Extended Stream Properties object, which leaves slots 3 and 4 null.
				try
				{
					//小数点2位に (桁が溢れそうな場合など)
					Result["bitrate"]=(double.Parse(ChWMV[0].ToString()) / 1024).ToString("f2") + "Kbps";
					Result["audio-bitrate"]=(double.Parse(ChWMV[5].ToString()) / 1024).ToString("f2") + "Kbps";
					Result["video-bitrate"]=(double.Parse(ChWMV[6].ToString()) / 1024).ToString("f2") + "Kbps";
					// 映像ストリームの無い音声のみの配信では幅と高さは空
					Result["width"] = Convert.ToString(ChWMV[1]);
					Result["height"] = Convert.ToString(ChWMV[2]);
					Result["buffer"] = ((double.Parse(ChWMV[3].ToString())) / 1024).ToString("f2") + "KB-buf";
					Result["fps"] = double.Parse(ChWMV[4].ToString()) + "FPS";
				}
				catch
				{
					Result["bitrate"]="";
					Result["audio-bitrate"]="";
					Result["video-bitrate"]="";
					Result["width"]="";
					Result["height"]="";
					Result["buffer"]="";
					Result["fps"]="";
				}
				// Slots 7 to 11 stay null when the header has no Content Description object. The
				// first ToString then throws, and all five title fields become empty.
				try
				{
					Result["title"]=ChWMV[7].ToString();
					Result["author"]=ChWMV[8].ToString();
					Result["copyright"]=ChWMV[9].ToString();
					Result["des"]=ChWMV[10].ToString();
					Result["rating"]=ChWMV[11].ToString();
				}
				catch
				{
					Result["title"]="";
					Result["author"]="";
					Result["copyright"]="";
					Result["des"]="";
					Result["rating"]="";
				}

			}
			catch
			{	
				// Catches any other failure, such as a malformed coninfo or a failed length read.
				// Fields set before the failure, such as result, x-server and coninfo, are kept,
				// while the stream and title fields are blanked.
				sock.Close();
				Result["bitrate"]="";
				Result["audio-bitrate"]="";
				Result["video-bitrate"]="";
				Result["width"]="";
				Result["height"]="";
				Result["buffer"]="";
				Result["fps"]="";
				Result["title"]="";
				Result["author"]="";
				Result["copyright"]="";
				Result["des"]="";
				Result["rating"]="";
			}
			return Result;
		}
		#endregion
		#region チェックスレッド
		/// <summary>
		/// CheckStart が起動するチェックスレッド。Front.ConnTemp が -2 なら全行、0～4 なら i % 5 がそれに
		/// 等しい行をチェックする。-2 と -1 のスレッドが全行の終わりを待って CheckFinisher を呼ぶ。
		/// </summary>
		private void Check()
		{
			// CheckStart は写し取られた後に ConnTemp を書き換えるので最初に写し取り、-3 を残す
			int conn = Interlocked.Exchange(ref Front.ConnTemp, -3);
			// The tab is read once, so the whole run uses the settings of the tab that was active
			// at the start.
			int tab = Front.TabNum;
			string[] lines = Front.URI;
			// progress is shared with the finisher, and it refers to the same Front.Result array
			// that the loop below writes.
			CheckProgress progress = new CheckProgress();
			progress.CheckAfter = Front.Result;
			progress.count = lines.Length;
			progress.owner = this;

			// The -1 thread checks no lines. Every 100 ms it polls until the counters of all
			// worker threads add up to the line count.
			if(conn == -1)
			{
				while(Front.SuccPer < lines.Length)
				{
					Thread.Sleep(100);
				}
			}
			else
			{
				string macro = Front.IsCustmize ? Front.MacroString : Front.DefaultMacro;
				for(int i=0;i<lines.Length;i++)
				{
					if(conn != -2 && i % 5 != conn)
					{
						continue;
					}
					Dictionary<string,string> result = CheckURL(lines[i]);
					if(result.Count > 0)
					{
						Front.Result[i] = MacroReplace(macro, result, SourceToken(lines[i], tab), tab);
					}
					// The counter goes up for every line this thread takes, empty results
					// included, so the sum across threads reaches lines.Length, which the -1
					// thread waits for.
					Interlocked.Increment(ref Front.SuccPer);
					// Invoke blocks this worker until UpdateProgress has run on the UI thread.
					Invoke(new MethodInvoker(progress.UpdateProgress));
				}
				// Only the -2 thread, which has done every line itself, and the -1 waiter go on to
				// run the finisher.
				if(conn != -2)
				{
					return;
				}
			}
			CheckFinisher finisher = new CheckFinisher();
			finisher.progress = progress;
			// 最後の行が空ならその行にそのまま checked 行を書く
			finisher.lastLineEmpty = Front.Result[Front.Result.Length - 1] == "";
			Invoke(new MethodInvoker(finisher.Finish));
		}

		/// <summary>
		/// 行の中で CheckAdd が見つけたアドレスを含む語。URL補完がオンならタブの設定でスキームを補う。
		/// </summary>
		private string SourceToken(string line, int tab)
		{
			// Picks the first space- or tab-separated token that contains the address found by
			// CheckAdd, or else the trimmed line. When CheckAdd returns "", every token contains
			// it, so the first token is chosen.
			string address = CheckAdd(line);
			string source = line.Trim();
			foreach(string token in line.Split(new char[]{' ', '\t'}, StringSplitOptions.RemoveEmptyEntries))
			{
				if(token.Contains(address))
				{
					source = token;
					break;
				}
			}
			// URL repair applies only when it is on globally and this tab's URIsave box is not
			// Unchecked.
			if(!Front.UrlRepair || Front.URIsave[tab] == CheckState.Unchecked)
			{
				return source;
			}
			//ttpで補完ならttp://、それ以外はhttp://
			string prefix = Front.URLhalfsave[tab] ? "ttp://" : "http://";
			if(source.StartsWith("ttp://"))
			{
				return prefix + source.Substring(6);
			}
			if(Front.URIsave[tab] == CheckState.Checked && !source.Contains("://"))
			{
				return prefix + source;
			}
			return source;
		}

		/// <summary>
		/// マクロ文字列の {$変数} を CheckURL の結果で置き換える。{$n … n$} の区間は、中の変数が
		/// すべて値を持つときだけ書かれる。
		/// </summary>
		private static string MacroReplace(string macro, Dictionary<string,string> result, string source, int tab)
		{
			// Maps macro variable names to result keys. Some names differ: coninfo takes nowcon,
			// maxcon takes max-con, and audio-bit and video-bit take the bitrate keys. A key that
			// is missing becomes "".
			Dictionary<string,string> values = new Dictionary<string,string>();
			values["source"] = source;
			foreach(string key in new string[]{"result", "x-server", "reserve", "bitrate", "fps", "width", "height", "buffer", "title", "author", "copyright", "des", "rating"})
			{
				values[key] = result.ContainsKey(key) ? result[key] : "";
			}
			values["coninfo"] = result.ContainsKey("nowcon") ? result["nowcon"] : "";
			values["maxcon"] = result.ContainsKey("max-con") ? result["max-con"] : "";
			values["audio-bit"] = result.ContainsKey("audio-bitrate") ? result["audio-bitrate"] : "";
			values["video-bit"] = result.ContainsKey("video-bitrate") ? result["video-bitrate"] : "";
			//配信情報・タイトル情報の表示がオフのタブでは空にする
			if(!Front.SpInfoOut[tab].Bitrate)
			{
				foreach(string key in new string[]{"bitrate", "audio-bit", "video-bit", "width", "height", "fps", "buffer"})
				{
					values[key] = "";
				}
			}
			if(!Front.SpInfoOut[tab].TitleInfo)
			{
				foreach(string key in new string[]{"title", "author", "copyright", "des", "rating"})
				{
					values[key] = "";
				}
			}
			// An unknown variable name is replaced with "", so a misspelt variable disappears from
			// the output.
			MatchEvaluator variable = delegate(Match m)
			{
				return values.ContainsKey(m.Groups[1].Value) ? values[m.Groups[1].Value] : "";
			};
			// A section opens with "{$" and a digit and closes with the same digit and "$}",
			// matched by the backreference. Matching is non-greedy and may span lines. For
			// example, "{$1 max {$maxcon} 1$}" gives " max 10 " when maxcon is "10", and nothing
			// when maxcon is empty.
			string text = Regex.Replace(macro, @"\{\$(\d)(.*?)\1\$\}", delegate(Match m)
			{
				foreach(Match v in Regex.Matches(m.Groups[2].Value, @"\{\$([a-z-]+)\}"))
				{
					if(variable(v) == "")
					{
						return "";
					}
				}
				return Regex.Replace(m.Groups[2].Value, @"\{\$([a-z-]+)\}", variable);
			}, RegexOptions.Singleline);
			// Variables outside any section are replaced unconditionally. Empty values are written
			// as "".
			return Regex.Replace(text, @"\{\$([a-z-]+)\}", variable);
		}
		#endregion
		#region ヘッダ取得メソッド
		//wmvヘッダの情報を取得
		private object[] CheckWMVHeader(byte[] block,int idx)
		{
			// Returns 15 slots: 0 is total bitrate, 1 and 2 are width and height, 3 is the value
			// from the extended stream object, 4 is fps, 5 and 6 are audio and video bitrate, and
			// 7 to 11 are the description strings. Slot 0 is -1 when there is no header object or
			// any read runs past the block, and slots filled before that keep their values. GUIDs
			// are looked up in Front.ASF_GUID as hex in byte order, so bytes 0A FF give "0AFF".
			string wmvheader = "";
			int file_playtime=0;//プレーヤーの再生時間 0か-1ならライブ番組
			int cid = idx;
			int headersize=0;

			int fileproperty_found=0;
			object[] returnresult = new Object[15];

			string streamcid="";
			int[] aStreamKind = null;
			int[] aStreamBitrate = null;
			int iStreamNum=-1;
			try
			{
				wmvheader="";
				for(int i=0;i<16;i++)wmvheader += block[cid + i].ToString("X2");
				if(Front.ASF_GUID.ContainsKey(wmvheader) && Front.ASF_GUID[wmvheader].Equals("ASF_Header_Object"))
				{
					// The number of child objects is a little-endian 32-bit value at offset 24.
					// The child objects start 30 bytes in: 16 bytes of GUID, 8 of size, 4 of
					// object count and 2 reserved bytes.
					headersize = (block[cid + 24 + 3] << 24) | (block[cid + 24 + 2] << 16) | (block[cid + 24 + 1] << 8) | block[cid + 24];
					
					//ヘッダオブジェクトを検出したので、ファイルプロパティ・ストリームプロパティ・ストリームビットレートオブジェクトなどを探す
					cid += 30;
					
					//ヘッダオブジェクトから取得したサイズ-24-6バイトでヘッド部分の終わり
					fileproperty_found=0;
					// headersize holds the child-object count read above. Each pass identifies the
					// object at cid and then advances cid by the low 32 bits of that object's
					// 64-bit size at offset 16, so GUIDs that are not recognised are simply
					// skipped. A size of zero or less stops the walk.
					for(;fileproperty_found<headersize;fileproperty_found++)
					{
						wmvheader="";
						for(int i=0;i<16;i++)wmvheader += block[cid + i].ToString("X2");
						
						if(Front.ASF_GUID.ContainsKey(wmvheader))
						{
							if(Front.ASF_GUID[wmvheader].Equals("ASF_Header_Extension_Object"))
							{

								int exhedersize=0;
								int sumexproc=0;
								int exprocsize=0;
								
								// The data size is at offset 42 and the child objects start at
								// offset 46. The inner loop walks the children until their sizes
								// add up to that data size.
								exhedersize = (block[cid + 42 + 3] << 24) | (block[cid + 42 + 2] << 16) | (block[cid + 42 + 1] << 8) | block[cid + 42];
								cid+=46;

								sumexproc=0;

								while(sumexproc < exhedersize)
								{
									wmvheader="";
									for(int i=0;i<16;i++)wmvheader += block[cid + i].ToString("X2");

									if(Front.ASF_GUID.ContainsKey(wmvheader) && Front.ASF_GUID[wmvheader].Equals("ASF_Extended_Stream_Properties_Object"))
									{
										//再生時間をセット(custompropertyからBandwidthとAVGBytesPerSecしか取れない不具合対策)
										double iAVGBytesPerSec = (block[cid + 40 + 3] << 24) | (block[cid + 40 + 2] << 16) | (block[cid + 40 + 1] << 8) | block[cid + 40];
										iAVGBytesPerSec = iAVGBytesPerSec / 1000;
										int iStreamNumber = (block[cid + 72 + 1] << 8) | block[cid + 72];
										returnresult[3] = (block[cid + 44 + 3] << 24) | (block[cid + 44 + 2] << 16) | (block[cid + 44 + 1] << 8) | block[cid + 44];
										// The average time per frame is in 100 ns units, so fps is
										// 10,000,000 divided by it. For example, 333333 gives 30.
										// When there are several such objects, the last one
										// overwrites slots 3 and 4.
										double iAvgTimePerFrame = ((block[cid + 76 + 7] << 24) | (block[cid + 76 + 6] << 16) | (block[cid + 76 + 5] << 8) | block[cid + 76 + 4]) + ((block[cid + 76 + 3] << 24) | (block[cid + 76 + 2] << 16) | (block[cid + 76 + 1] << 8) | block[cid + 76]);
										if(iAvgTimePerFrame>0)
										{
											returnresult[4] = (int)((1/iAvgTimePerFrame)*10000000);
										}
										else
										{
											returnresult[4]=0;
										}
									}
									exprocsize = (block[cid + 16 + 3] << 24) | (block[cid + 16 + 2] << 16) | (block[cid + 16 + 1] << 8) | block[cid + 16];
									if(exprocsize <= 0)
									{
										break;
									}
									sumexproc += exprocsize;
									cid += exprocsize;
								}
								// 拡張ヘッダの先頭に戻し、下の共通処理で拡張ヘッダ自身を飛ばす
								cid -= 46 + sumexproc;
							}
							else if(Front.ASF_GUID[wmvheader].Equals("ASF_File_Properties_Object"))
							{
								
								//プレーヤーの再生時間を取得
								file_playtime = (block[cid + 100 + 3] << 24) | (block[cid + 100 + 2] << 16) | (block[cid + 100 + 1] << 8) | block[cid + 100];
								file_playtime = file_playtime / 1000;
							}
							else if(Front.ASF_GUID[wmvheader].Equals("ASF_Stream_Bitrate_Properties_Object"))
							{
								//ストリームビットレート情報を取得
								iStreamNum = (block[cid + 25] << 8) | block[cid + 24];
								// The record count is at offset 24, followed by 6-byte records: 2
								// bytes of stream number and 4 bytes of bitrate. The number is
								// used as a 1-based index, and out-of-range numbers are ignored.
								// For example, records (1, 32000) and (2, 300000) fill indexes 0
								// and 1.
								aStreamKind = new int[iStreamNum];
								aStreamBitrate = new int[iStreamNum];
								for (int spIndex = 0; spIndex < iStreamNum; spIndex++)
								{
									int iStreamN = (block[cid + 27 + spIndex * 6] << 8) | block[cid + 26 + spIndex * 6];
									int iStreamB = (block[cid + 31 + spIndex * 6] << 24) | (block[cid + 30 + spIndex * 6] << 16) | (block[cid + 29 + spIndex * 6] << 8) | block[cid + 28 + spIndex * 6];
									if (iStreamN > 0 && iStreamN <= iStreamNum)
									{
										aStreamKind[iStreamN - 1] = 0;
										aStreamBitrate[iStreamN - 1] = iStreamB;
									}
								}
								}
							else if(Front.ASF_GUID[wmvheader].Equals("ASF_Stream_Properties_Object"))
							{
								// The stream number is the byte at offset 72, and the stream type
								// GUID is at offset 24. Audio is recorded as kind 0, video as 1,
								// and any other or unknown type as 2. Any known non-audio type
								// also writes the 32-bit width and height at offsets 78 and 82.
								int iStreamNumber = block[cid + 72];
								wmvheader="";
								for(int i=0;i<16;i++)wmvheader += block[cid + 24 + i].ToString("X2");
								if(Front.ASF_GUID.ContainsKey(wmvheader))
								{
									if (Front.ASF_GUID[wmvheader] == "ASF_Audio_Media")
									{
										//ストリームタイプ取得
										streamcid = streamcid + iStreamNumber.ToString() + "=" + "0" + ",";
									}
									else
									{
										//video属性
										returnresult[1] = (block[cid + 78 + 3] << 24) | (block[cid + 78 + 2] << 16) | (block[cid + 78 + 1] << 8) | block[cid + 78];
										returnresult[2] = (block[cid + 78 + 4 + 3] << 24) | (block[cid + 78 + 4 + 2] << 16) | (block[cid + 78 + 4 + 1] << 8) | block[cid + 78 + 4];
										if (Front.ASF_GUID[wmvheader] == "ASF_Video_Media")
										{
											streamcid = streamcid + iStreamNumber.ToString() + "=" + "1" + ",";
										}
										else
										{
											streamcid = streamcid + iStreamNumber.ToString() + "=" + "2" + ",";
										}
									}
								}
								else
								{
									streamcid = streamcid + iStreamNumber.ToString() + "=" + "2" + ",";
								}
							}
							else if(Front.ASF_GUID[wmvheader].Equals("ASF_Content_Description_Object"))
							{
								int iTitleSize;
								int iAuthorSize;
								int iCopyrightSize;
								int iDescriptionSize;
								int iRatingSize;

								System.Text.Encoding encTitle = System.Text.Encoding.Unicode;
								// Five 16-bit byte lengths at offsets 24 to 32 are followed, from
								// offset 34, by UTF-16LE strings packed in the same order. The NUL
								// characters are removed from each string.
								iTitleSize = (block[cid + 24 +1] << 8) | block[cid + 24];
								iAuthorSize = (block[cid + 26 +1] << 8) | block[cid + 26];
								iCopyrightSize = (block[cid + 28 +1] << 8) | block[cid + 28];
								iDescriptionSize = (block[cid + 30 +1] << 8) | block[cid + 30];
								iRatingSize = (block[cid + 32 +1] << 8) | block[cid + 32];
								returnresult[7] = encTitle.GetString(block, cid + 34, iTitleSize).Replace("\0", "");
								returnresult[8] = encTitle.GetString(block, cid + 34 + iTitleSize, iAuthorSize).Replace("\0", "");
								returnresult[9] = encTitle.GetString(block, cid + 34 + iTitleSize + iAuthorSize, iCopyrightSize).Replace("\0", "");
								returnresult[10] = encTitle.GetString(block, cid + 34 + iTitleSize + iAuthorSize + iCopyrightSize, iDescriptionSize).Replace("\0", "");
								returnresult[11] = encTitle.GetString(block, cid + 34 + iTitleSize + iAuthorSize + iCopyrightSize + iDescriptionSize, iRatingSize).Replace("\0", "");
							}
						}
						int iObjSize = (block[cid + 16 + 3] << 24) | (block[cid + 16 + 2] << 16) | (block[cid + 16 + 1] << 8) | block[cid + 16];
						if(iObjSize <= 0)
						{
							break;
						}
						cid += iObjSize;
					}
					//処理終わり！
					string[] sConAudio = streamcid.Split(',');
					// Stream kinds are applied only after the walk, because Stream Properties and
					// Stream Bitrate objects can come in either order. For example, "1=0,2=1,"
					// marks stream 1 as audio and stream 2 as video. With no bitrate object,
					// iStreamNum stays -1, and nothing is applied.
					foreach (string sConStreamType in sConAudio)
					{
						if(sConStreamType!="")
						{
							string[] iSConStreamType = sConStreamType.Split('=');
							int iStreamNumber = int.Parse(iSConStreamType[0]);
							int iStreamKind = int.Parse(iSConStreamType[1]);
							if (iStreamNumber > 0 && iStreamNumber <= iStreamNum)
							{
								aStreamKind[iStreamNumber-1] = iStreamKind;
 							}
						}
					}

					// Takes the highest bitrate per kind, and kind 2 streams are ignored. For
					// example, audio at 32000 and 64000 with video at 300000 gives audio 64000,
					// video 300000 and a total of 364000.
					int iMaxBitVideo = 0;
					int iMaxBitAudio = 0;
					for (int spIndex = 1; spIndex <= iStreamNum; spIndex++)
					{
						if (aStreamKind[spIndex - 1] == 0 && aStreamBitrate[spIndex - 1] > iMaxBitAudio)
						{
							iMaxBitAudio = aStreamBitrate[spIndex - 1];
						}
						else if (aStreamKind[spIndex - 1] == 1 && aStreamBitrate[spIndex - 1] > iMaxBitVideo)
						{
							iMaxBitVideo = aStreamBitrate[spIndex - 1];
						}
					}
					returnresult[0]=iMaxBitAudio+iMaxBitVideo;
					returnresult[5] = iMaxBitAudio;
					returnresult[6] = iMaxBitVideo;
					return returnresult;
				}
				else
				{
					returnresult[0]=-1;	
					return returnresult;
				}
			}
			catch
			{
				returnresult[0]=-1;	
				return returnresult;
			}
		}
		#endregion
		#region タイマ
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			TimeLabel.Text = System.DateTime.Now.ToString("HH:mm:ss");
			ClockLabel1.Text = TimeLabel.Text;
			ClockLabel2.Text = TimeLabel.Text;
			ClockLabel3.Text = TimeLabel.Text;
			ClockLabel4.Text = TimeLabel.Text;
			ClockLabel5.Text = TimeLabel.Text;

      // Front.End starts a countdown, and once it runs out, the check menu item and the start
      // buttons are enabled again.
      if (Front.End)
      {
        Front.EndSecond++;
        // With SetEndTime at 10, the count is incremented first, so ticks 1 to 10 show 9 down to
        // 0, and tick 11 re-enables the controls and resets the counter.
        if (Front.EndSecond > Front.SetEndTime)
        {
          this.PasteCheckMenuItem.Enabled = true;
          CheckStartBTN.Enabled = true;
          CheckStartBTN1.Enabled = true;
          CheckStartBTN2.Enabled = true;
          CheckStartBTN3.Enabled = true;
          CheckStartBTN4.Enabled = true;
          CheckStartBTN5.Enabled = true;

          Front.End = false;
          Front.EndSecond = 0;
          StatusText("待機");
        }	
        else
        {
          StatusText("あと" + (Front.SetEndTime - Front.EndSecond).ToString() + "秒");
        }
      }
		}
		#endregion
		#region ペーストボタン
		/// <summary>
		/// URL1
		/// </summary>
		private void PastBTN_Click(object sender, System.EventArgs e)
		{
			URLlist.Paste();
		}
		/// <summary>
		/// URL2
		/// </summary>
		private void PastBTN1_Click(object sender, System.EventArgs e)
		{
			URLlist1.Paste();
		}
		/// <summary>
		/// URL3
		/// </summary>
		private void PastBTN2_Click(object sender, System.EventArgs e)
		{
			URLlist2.Paste();
		}
		/// <summary>
		/// URL4
		/// </summary>
		private void PastBTN3_Click(object sender, System.EventArgs e)
		{
			URLlist3.Paste();
		}
		/// <summary>
		/// URL5
		/// </summary>
		private void PastBTN4_Click(object sender, System.EventArgs e)
		{
			URLlist4.Paste();
		}
		/// <summary>
		/// URL6
		/// </summary>
		private void PastBTN5_Click(object sender, System.EventArgs e)
		{
			URLlist5.Paste();
		}
		#endregion
		#region コピーボタン
		/// <summary>
		/// URL1
		/// </summary>
		private void CopyBTN_Click(object sender, System.EventArgs e)
		{
			// The whole list is selected and copied, and Select(0,0) then clears the selection and
			// puts the caret back at the start.
			URLlist.SelectAll();
			URLlist.Copy();
			URLlist.Select(0,0);
		}
		/// <summary>
		/// URL2
		/// </summary>
		private void CopyBTN1_Click(object sender, System.EventArgs e)
		{
			URLlist1.SelectAll();
			URLlist1.Copy();
			URLlist1.Select(0,0);
		}
		/// <summary>
		/// URL3
		/// </summary>
		private void CopyBTN2_Click(object sender, System.EventArgs e)
		{
			URLlist2.SelectAll();
			URLlist2.Copy();
			URLlist2.Select(0,0);
		}
		/// <summary>
		/// URL4
		/// </summary>
		private void CopyBTN3_Click(object sender, System.EventArgs e)
		{
			URLlist3.SelectAll();
			URLlist3.Copy();
			URLlist3.Select(0,0);
		}
		/// <summary>
		/// URL5
		/// </summary>
		private void CopyBTN4_Click(object sender, System.EventArgs e)
		{
			URLlist4.SelectAll();
			URLlist4.Copy();
			URLlist4.Select(0,0);
		}
		/// <summary>
		/// URL6
		/// </summary>
		private void CopyBTN5_Click(object sender, System.EventArgs e)
		{
			URLlist5.SelectAll();
			URLlist5.Copy();
			URLlist5.Select(0,0);
		}
		#endregion
		#region 表示ページ変更イベント
		private void tabControl1_TabIndexChanged(object sender, System.EventArgs e)
		{
			//このウィンドウメニューに追加する
			if(GetTabSelectedNum()>=0 && GetTabSelectedNum()<6)
			{
				// The 0 to 5 bound matches the six per-tab slots in Front. The menu items are
				// synced to the settings of the newly selected tab.
				MenuLocalIPSet(Front.LocalIP[GetTabSelectedNum()]);
				this.SPInfoMenuItem.Checked = Front.SpInfoOut[GetTabSelectedNum()].Bitrate;
				this.TitleInfoMenuItem2.Checked = Front.SpInfoOut[GetTabSelectedNum()].TitleInfo;
				tabControl1.Focus();		//再チェックした場合URL入力ボックスにフォーカスが行ってしまうのを防止
			}
			// Settings are saved on every change, even when the tab index is outside the range
			// above.
			Front.SetSave();
		}

		#endregion
		#region IPエラーメソッド
		/// <summary>
		/// プライベートIPではないIPアドレスが指定された
		/// </summary>
		private void ErrorIP()
		{
			MessageBox.Show("プライベートアドレスではありません。","エラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
		}
		#endregion
		#region プロパティ状態反映メソッド
		private void Setting()
		{
			TopMost = Front.WindowFront;
			TaskTrayIcon.Visible = Front.OnTaskTray;
			ShowInTaskbar = !Front.OnTaskTray;

			// AllSave runs before the per-tab arrays below are refreshed from the checkboxes.
			if(Front.AutoSave)AllSave();		//プロパティ画面で上書きしたが、上書き保存が選択されていた場合

			// Copies each tab's checkbox states into the Front per-tab arrays. CheckURL reads
			// X_Server and Conneciton_Info from these arrays, and SourceToken reads URIsave and
			// URLhalfsave.
			Front.X_Server[0] = this.XonCheck.Checked;
			Front.URIsave[0] = this.URLSaveCheck.CheckState;
			Front.Conneciton_Info[0] = this.InfoConnection.Checked;
			Front.URLhalfsave[0] = this.URLhalfsave.Checked;
			
			Front.X_Server[1] = this.XonCheck1.Checked;
			Front.URIsave[1] = this.URLSaveCheck1.CheckState;
			Front.Conneciton_Info[1] = this.InfoConnection1.Checked;
			Front.URLhalfsave[1] = this.URLhalfsave1.Checked;
			
			Front.X_Server[2] = this.XonCheck2.Checked;
			Front.URIsave[2] = this.URLSaveCheck2.CheckState;
			Front.Conneciton_Info[2] = this.InfoConnection2.Checked;
			Front.URLhalfsave[2] = this.URLhalfsave2.Checked;
			
			Front.X_Server[3] = this.XonCheck3.Checked;
			Front.URIsave[3] = this.URLSaveCheck3.CheckState;
			Front.Conneciton_Info[3] = this.InfoConnection3.Checked;
			Front.URLhalfsave[3] = this.URLhalfsave3.Checked;
			
			Front.X_Server[4] = this.XonCheck4.Checked;
			Front.URIsave[4] = this.URLSaveCheck4.CheckState;
			Front.Conneciton_Info[4] = this.InfoConnection4.Checked;
			Front.URLhalfsave[4] = this.URLhalfsave4.Checked;
			
			Front.X_Server[5] = this.XonCheck5.Checked;
			Front.URIsave[5] = this.URLSaveCheck5.CheckState;
			Front.Conneciton_Info[5] = this.InfoConnection5.Checked;
			Front.URLhalfsave[5] = this.URLhalfsave5.Checked;

		}



		#endregion
	}
}
