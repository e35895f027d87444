/*
 * Wraps the portal's REST calls in one stateful client: each public API method builds a path and
 * an optional anonymous-object body, passes them to the generic Send, and returns 0, the HTTP
 * status or -1. Calls depend on order: AuthenticateProvider stores AuthAccessKey, the certificate
 * methods sign that key with the private key of Certificate, and a successful user authentication
 * keeps its returned key in userAccessKey. The reference, status, message, document and withdrawal
 * calls then send that user key as X-Access-Key. Connection failures, error statuses and a missing
 * certificate are recorded through SetError in LastErrorResponse. Each exchange that reaches Send
 * is appended to the log file when LogFilePaht is set.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;

namespace MynaAPI
{
    /// <summary>
    /// マイナポータルAPIの呼出
    /// </summary>
    /// <remarks>
    /// 各APIは成功時に0、エラー応答時にHTTPステータス、応答が無い時に-1を返す。
    /// 利用者認証で受け取ったアクセス鍵を、以降の照会・取下げの X-Access-Key ヘッダで送る。
    /// </remarks>
    public class AccessApplication
    {
        /// <summary>
        /// Always ends in exactly one slash (see the constructor), so Send can append a relative
        /// path such as "auth/provider" directly.
        /// </summary>
        private readonly string baseUrl;
        /// <summary>
        /// Key from the last successful user authentication, sent by the query and withdrawal
        /// calls; empty before that and after ResetAccessKet.
        /// </summary>
        private string userAccessKey = "";

        /// <summary>
        /// Must hold a private key, or the user authentication and the certificate update return -1
        /// without sending a request.
        /// </summary>
        public X509Certificate2 Certificate { get; set; }
        public string LogFilePaht { get; set; }
        /// <summary>
        /// Set only when provider authentication succeeds; callers pass it back as the first
        /// argument of AuthenticateUserCERT and AccountCertUpdateUser.
        /// </summary>
        public string AuthAccessKey { get; private set; } = "";
        /// <summary>
        /// Replaced on each recorded failure but never cleared on success, so it describes the most
        /// recent failure rather than the most recent call.
        /// </summary>
        public ApiErrorInfo LastErrorResponse { get; private set; }
        /// <summary>
        /// Cleared at the start of every Send and filled with the raw body when a response arrives,
        /// whatever its status.
        /// </summary>
        public string LastResponseText { get; private set; } = "";

        public ResultAuthenticateUserInfo ResultAuthenticateUser { get; private set; }
        /// <summary>
        /// These query results are assigned after every call, so a failed call leaves them null;
        /// ResultAuthenticateUser instead keeps its earlier value when authentication fails.
        /// </summary>
        public ResultReferenceNumberInfo ResultReferenceNumber { get; private set; }
        public ResultListApplicationsInfo ResultListApplications { get; private set; }
        public ResultMessageApplicationInfo ResultMessageApplication { get; set; }
        public ResultDocumentApplicationInfo ResultDocumentApplication { get; set; }
        public ResultCancelApplicationSetInfo ResultCancelApplicationSet { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="BaseUrl">APIの接続先URL</param>
        public AccessApplication(string BaseUrl)
        {
            baseUrl = BaseUrl.TrimEnd('/') + "/";
        }

        /// <summary>
        /// 事業者認証
        /// </summary>
        public int AuthenticateProvider(string ProviderId, string Password)
        {
            // No key exists yet, so the X-Access-Key header goes out empty; the anonymous object's
            // property names become the JSON field names.
            int res = Send("POST", "auth/provider", new { provider_id = ProviderId, password = Password }, "", out ResultAuthenticateProviderInfo result);
            if (res == 0)
            {
                AuthAccessKey = result.result.access_key;
            }
            return res;
        }

        /// <summary>
        /// 電子証明書による利用者認証
        /// </summary>
        public int AuthenticateUserCERT(string AuthAccessKey, string ProviderId, string Phone, string Mail, string Identifier)
        {
            // The parameter hides the property of the same name; it is the provider key to sign.
            // If signing is impossible, LastErrorResponse already explains why.
            if (!SignAccessKey(AuthAccessKey, out string certificate, out string signature))
            {
                return -1;
            }
            // The provider key travels in the body together with the certificate and signature,
            // while the header stays empty; the shorthand members serialize as "certificate" and
            // "signature".
            int res = Send("POST", "auth/user", new { access_key = AuthAccessKey, provider_id = ProviderId, phone = Phone, mail = Mail, identifier = Identifier, certificate, signature }, "", out ResultAuthenticateUserInfo result);
            if (res == 0)
            {
                ResultAuthenticateUser = result;
                // Kept for every later query and withdrawal; only the next successful
                // authentication or ResetAccessKet replaces it.
                userAccessKey = result.result.access_key;
            }
            return res;
        }

        /// <summary>
        /// アカウントの電子証明書を Certificate の証明書に更新する
        /// </summary>
        public int AccountCertUpdateUser(string AuthAccessKey, string ProviderId, string AccountId, string Phone, string Mail, string Identifier, string Identifier2)
        {
            if (!SignAccessKey(AuthAccessKey, out string certificate, out string signature))
            {
                return -1;
            }
            // The parsed result is discarded and no key is updated; the caller only gets the
            // status code.
            return Send("POST", "auth/certificate", new { access_key = AuthAccessKey, provider_id = ProviderId, account_id = AccountId, phone = Phone, mail = Mail, identifier = Identifier, identifier2 = Identifier2, certificate, signature }, "", out ResultAccountCertUpdateUserInfo result);
        }

        /// <summary>
        /// 仮受付番号から受付番号を取得する
        /// </summary>
        public int ReferenceNumber(string TemporaryReferenceNumber)
        {
            // EscapeDataString keeps the number as a single path segment, so "A/1" is sent as
            // "A%2F1".
            int res = Send("GET", "reference-numbers/" + Uri.EscapeDataString(TemporaryReferenceNumber), null, userAccessKey, out ResultReferenceNumberInfo result);
            ResultReferenceNumber = result;
            return res;
        }

        /// <summary>
        /// 受付番号の手続状況を取得する
        /// </summary>
        public int ListApplications(string ReferenceNumber)
        {
            int res = Send("GET", "applications/" + Uri.EscapeDataString(ReferenceNumber), null, userAccessKey, out ResultListApplicationsInfo result);
            ResultListApplications = result;
            return res;
        }

        /// <summary>
        /// 受信通知の詳細を取得する
        /// </summary>
        public int MessageApplication(string MessageId)
        {
            int res = Send("GET", "messages/" + Uri.EscapeDataString(MessageId), null, userAccessKey, out ResultMessageApplicationInfo result);
            ResultMessageApplication = result;
            return res;
        }

        /// <summary>
        /// 公文書を取得する
        /// </summary>
        public int DocumentApplication(string DocumentId)
        {
            int res = Send("GET", "documents/" + Uri.EscapeDataString(DocumentId), null, userAccessKey, out ResultDocumentApplicationInfo result);
            ResultDocumentApplication = result;
            return res;
        }

        /// <summary>
        /// 申請を取下げる
        /// </summary>
        public int CancelApplicationSet(string Kind, string ReferenceNumber, string ProcedureCode, string Remarks)
        {
            // The reference number goes into the path and the remaining fields go into the JSON
            // body; the stored result is null whenever the call fails.
            int res = Send("POST", "applications/" + Uri.EscapeDataString(ReferenceNumber) + "/cancel", new { kind = Kind, procedure_code = ProcedureCode, remarks = Remarks }, userAccessKey, out ResultCancelApplicationSetInfo result);
            ResultCancelApplicationSet = result;
            return res;
        }

        /// <summary>
        /// 認証のアクセス鍵をクリアする
        /// </summary>
        public void ResetAccessKet()
        {
            // After this, every query sends an empty X-Access-Key until the next successful
            // sign-in.
            AuthAccessKey = "";
            userAccessKey = "";
        }

        /// <summary>
        /// ステータスコードの名称を返す
        /// </summary>
        public string StatusCodeToName(string StatusCode)
        {
            // Codes must be three-digit, zero-padded strings: "001" gives a name, but "1" or any
            // unlisted code gives an empty string.
            switch (StatusCode)
            {
                case "001": return "到達";
                case "002": return "審査中";
                case "003": return "手続終了";
                case "004": return "取下げ済み";
                case "005": return "補正依頼中";
                case "006": return "返戻";
                case "007": return "取下げ依頼中";
                case "008": return "却下";
                case "009": return "補正受付";
                case "010": return "完了";
                default: return "";
            }
        }

        /// <summary>
        /// 証明書と、事業者認証のアクセス鍵への秘密鍵の署名を作る
        /// </summary>
        private bool SignAccessKey(string AuthAccessKey, out string CertificateText, out string Signature)
        {
            // The out values must be assigned on every path, including the early return below.
            CertificateText = Signature = "";
            if (Certificate == null || !Certificate.HasPrivateKey)
            {
                SetError(-1, "電子証明書が指定されていません", "", null);
                return false;
            }
            // RawData is the certificate's DER encoding, sent as Base64 so the receiver can
            // rebuild the certificate and its public key.
            CertificateText = Convert.ToBase64String(Certificate.RawData);
            // Signs the UTF-8 bytes of the provider key with SHA-256 and PKCS#1 v1.5 padding; a
            // null key is signed as the empty string.
            Signature = Convert.ToBase64String(Certificate.GetRSAPrivateKey().SignData(Encoding.UTF8.GetBytes(AuthAccessKey ?? ""), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            return true;
        }

        /// <summary>
        /// リクエストを送り、応答をデシリアライズする
        /// </summary>
        private int Send<T>(string Method, string Path, object Body, string AccessKey, out T Result)
        {
            Result = default(T);
            LastResponseText = "";
            // For GET calls Body is null, so no request body is written and reqText is used only
            // in the log line.
            string reqText = Body == null ? "" : JsonSerializer.Serialize(Body);
            int status;
            try
            {
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(baseUrl + Path);
                webReq.Method = Method;
                // The header is set on every request, even when the key is empty, as it is during
                // authentication.
                webReq.Headers["X-Access-Key"] = AccessKey;
                if (Body != null)
                {
                    webReq.ContentType = "application/json";
                    byte[] data = Encoding.UTF8.GetBytes(reqText);
                    using (Stream stReq = webReq.GetRequestStream())
                    {
                        stReq.Write(data, 0, data.Length);
                    }
                }
                HttpWebResponse webRes;
                try
                {
                    // GetResponse throws for 4xx and 5xx statuses; the filter below takes the
                    // server's response so its status and error body can still be read.
                    webRes = (HttpWebResponse)webReq.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // Failures with no response at all, such as an unreachable host or a timeout,
                    // fall through to the outer catch and return -1.
                    webRes = (HttpWebResponse)ex.Response;
                }
                using (webRes)
                using (StreamReader srRes = new StreamReader(webRes.GetResponseStream(), Encoding.UTF8))
                {
                    status = (int)webRes.StatusCode;
                    LastResponseText = srRes.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // The request body is logged even when the connection fails, so that log line
                // contains the credentials that were sent.
                WriteLog(Method + " " + baseUrl + Path + "\r\n" + reqText + "\r\n" + ex.Message);
                SetError(-1, "マイナポータルに接続出来ません", ex.Message, null);
                return -1;
            }
            WriteLog(Method + " " + baseUrl + Path + "\r\n" + reqText + "\r\n" + status + "\r\n" + LastResponseText);

            // Any 2xx status counts as success; the body is read into T using System.Text.Json's
            // default, case-sensitive name matching.
            if (status >= 200 && status < 300)
            {
                Result = JsonSerializer.Deserialize<T>(LastResponseText);
                return 0;
            }
            // Other statuses are parsed as title, detail and errors, and the status itself is
            // returned, for example 401.
            ResultErrorInfo1 err = JsonSerializer.Deserialize<ResultErrorInfo1>(LastResponseText);
            SetError(status, err.title, err.detail, err.errors);
            return status;
        }

        /// <summary>
        /// Flattens each error into "code message". A null list becomes an empty array, so the
        /// Errors property is never null.
        /// </summary>
        private void SetError(int Code, string Title, string Detail, ErrorList[] Errors)
        {
            LastErrorResponse = new ApiErrorInfo
            {
                ErrorCode = Code,
                ErrorTitle = Title,
                ErrorDetail = Detail,
                Errors = Array.ConvertAll(Errors ?? new ErrorList[0], e => e.code + " " + e.message)
            };
        }

        /// <summary>
        /// Does nothing when no path is set; otherwise it appends a local-time stamp, the text and
        /// CRLF as UTF-8.
        /// </summary>
        private void WriteLog(string Text)
        {
            if (!string.IsNullOrEmpty(LogFilePaht))
            {
                File.AppendAllText(LogFilePaht, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Text + "\r\n", Encoding.UTF8);
            }
        }
    }
}
