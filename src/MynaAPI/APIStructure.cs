/*
 * Defines plain data classes with only public get and set properties and no logic, grouped under
 * Japanese headers that name API operations. Most operation wrappers repeat one shape: a metadata
 * object, a _links object, and a result (or results) object, with the variant of each chosen per
 * operation. Nested objects and arrays are reference-typed and read null until set, while int and
 * bool properties read 0 and false, so callers must null-check before walking a chain. The
 * lowercase, underscored property names are the exact spellings any name-based serializer would
 * map, so renaming one changes the key it reads or writes.
 */
namespace MynaAPI
{
    /// <summary>
    /// Metadata with only title and detail; the provider, user and account-certificate
    /// authentication wrappers use this one, while every other operation wrapper uses
    /// ResponseMetaData2.
    /// </summary>
    public class ResponseMetaData
    {
        public string title { get; set; }
        public string detail { get; set; }
    }

    /// <summary>
    /// Same as ResponseMetaData plus access_key, so operations after authentication can expose a
    /// key in their metadata.
    /// </summary>
    public class ResponseMetaData2
    {
        public string title { get; set; }
        public string detail { get; set; }
        public string access_key { get; set; }
    }

    /// <summary>
    /// Wraps one href string, so a link is read as, for example, _links.self.href, with a null
    /// check at each level.
    /// </summary>
    public class LinkUrl
    {
        public string href { get; set; }
    }

    /// <summary>
    /// Each LinkInfo variant holds self, and the others add named links (reference, document,
    /// parent, download); the variant a wrapper declares fixes which extra links it can carry.
    /// </summary>
    public class LinkInfo
    {
        public LinkUrl self { get; set; }
    }

    public class LinkInfoReference
    {
        public LinkUrl self { get; set; }
        public LinkUrl reference { get; set; }
    }

    public class LinkInfoDocument
    {
        public LinkUrl self { get; set; }
        public LinkUrl document { get; set; }
    }
    public class LinkInfoParent
    {
        public LinkUrl self { get; set; }
        public LinkUrl parent { get; set; }
    }
    public class LinkInfoDownload
    {
        public LinkUrl self { get; set; }
        public LinkUrl download { get; set; }
    }
    public class LinkInfoParentDocument
    {
        public LinkUrl self { get; set; }
        public LinkUrl parent { get; set; }
        public LinkUrl document { get; set; }
    }

    /// <summary>
    /// A single int that is 0 when the count was never set, which looks the same as an explicit
    /// zero.
    /// </summary>
    public class ResultCountInfo
    {
        public int count { get; set; }
    }

    /// <summary>
    /// Code and name are both strings; ListApplicationSetsResult.status holds an array of these.
    /// </summary>
    public class ApplyStatusInfo
    {
        public string status_code { get; set; }
        public string status_name { get; set; }
    }

    /// <summary>
    /// One code and message pair, always used as an array.
    /// </summary>
    public class ErrorList
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Adds item_id to tie an error to an input item; used for both unity_input_errors and
    /// unity_attachment_errors.
    /// </summary>
    public class InputErrorLIst
    {
        public string item_id { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Each entry wraps one string even though the property is plural; arrays of these hold the
    /// edit and cancel transmit times of a procedure.
    /// </summary>
    public class DateTimeInfo
    {
        public string datetimes { get; set; }
    }

    /// <summary>
    /// Error body with title and detail at the top level instead of inside a metadata object, plus
    /// an errors array.
    /// </summary>
    public class ResultErrorInfo1
    {
        public string title { get; set; }
        public string detail { get; set; }
        public LinkInfo _links { get; set; }
        public ErrorList[] errors { get; set; }
    }

    /// <summary>
    /// Same as ResultErrorInfo1 without the errors array.
    /// </summary>
    public class ResultErrorInfo2
    {
        public string title { get; set; }
        public string detail { get; set; }
        public LinkInfo _links { get; set; }
    }


    /*
        * プロバイダ認証API
        */
    public class AuthenticateProviderResult
    {
        public string access_key { get; set; }

    }

    /// <summary>
    /// Provider authentication wrapper; the access key sits in result.access_key, not in the
    /// metadata.
    /// </summary>
    public class ResultAuthenticateProviderInfo
    {
        public ResponseMetaData metadata { get; set; }

        public LinkInfo _links { get; set; }

        public AuthenticateProviderResult result { get; set; }

    }


    /*
        * ユーザ認証API
        */
    public class AuthenticateUserResult
    {
        public string access_key { get; set; }
        public string account_id { get; set; }

    }

    /// <summary>
    /// Like the provider wrapper, but its result also carries account_id next to access_key.
    /// </summary>
    public class ResultAuthenticateUserInfo
    {
        public ResponseMetaData metadata { get; set; }

        public LinkInfo _links { get; set; }

        public AuthenticateUserResult result { get; set; }

    }

    /*
        * サブミットAPI
        */
    public class SubmitApplicationSetResult
    {
        public string temporary_reference_number { get; set; }
    }

    /// <summary>
    /// Submission wrapper; the result holds only a temporary reference number, and its links type
    /// adds a reference link.
    /// </summary>
    public class ResultSubmitApplicationSetInfo
    {
        public ResponseMetaData2 metadata { get; set; }
        public LinkInfoReference _links { get; set; }
        public SubmitApplicationSetResult result { get; set; }
    }

    
    /*
     * 申請管理番号取得API
    */
    public class ReferenceNumberResult
    {
        public string reference_number { get; set; }
        /// <summary>
        /// Left unset, this reads false, which is indistinguishable from an explicit false.
        /// </summary>
        public bool finished { get; set; }
    }

    /// <summary>
    /// Besides result, carries three separate error arrays that stay null unless set, so each needs
    /// its own null check.
    /// </summary>
    public class ResultReferenceNumberInfo
    {
        public ResponseMetaData2 metadata { get; set; }
        public LinkInfo _links { get; set; }
        public ReferenceNumberResult result { get; set; }
        public ErrorList[] errors { get; set; }
        public InputErrorLIst[] unity_input_errors { get; set; }
        public InputErrorLIst[] unity_attachment_errors { get; set; }

    }

    /*
     * 申請状況確認API
     */
    public class ListApplicationSetsMessages
    {
        public string message_id { get; set; }
        public string message_type { get; set; }
        public string datetime { get; set; }
        public string title { get; set; }
        public string procedure_name { get; set; }
        public string document_id { get; set; }
        public LinkInfoDocument _links { get; set; }

    }

    public class ListApplicationSetsEmbedded
    {
        public ListApplicationSetsMessages[] messages { get; set; }

    }

    /// <summary>
    /// One entry of the results array, carrying its own status array and its own _embedded
    /// messages, which are separate from the top-level _embedded.
    /// </summary>
    public class ListApplicationSetsResult
    {
        public string transmit_datetime { get; set; }
        public string corporate_name { get; set; }
        public string representative { get; set; }
        public string reference_number { get; set; }
        public string remarks { get; set; }
        public ApplyStatusInfo[] status { get; set; }
        public LinkInfo _links { get; set; }
        public ListApplicationSetsEmbedded _embedded { get; set; }
    }


    public class ResultListApplicationSetsInfo
    {
        public ResponseMetaData2 metadata { get; set; }
        public ResultCountInfo resultset { get; set; }
        public LinkInfo _links { get; set; }
        /// <summary>
        /// At this level the embedded messages sit beside resultset and the results array.
        /// </summary>
        public ListApplicationSetsEmbedded _embedded { get; set; }
        /// <summary>
        /// The count in resultset is a separate int and is not computed from this array's length.
        /// </summary>
        public ListApplicationSetsResult[] results { get; set; }

    }

    /*
     * 手続状況確認API
     */
    public class ListApplicationsMessages
    {
        public string message_id { get; set; }
        public string message_type { get; set; }
        /// <summary>
        /// An unset flag reads false.
        /// </summary>
        public bool new_arrivals { get; set; }
        public string datetime { get; set; }
        public string title { get; set; }
        public string document_id { get; set; }
        public LinkInfoDownload _links { get; set; }
    }

    public class ListApplicationsEmbeddedMessages
    {
        public ListApplicationsMessages[] messages { get; set; }
    }

    /// <summary>
    /// Times are kept as strings, with edit and cancel transmissions as arrays of DateTimeInfo; the
    /// cancel flags read false when unset.
    /// </summary>
    public class ListApplicationsProcedures
    {
        public string submission_name { get; set; }
        public string procedure_name { get; set; }
        public string procedure_code { get; set; }
        public string procedure_transmit_datetime { get; set; }
        public DateTimeInfo[] edit_procedure_transmit_datetimes { get; set; }
        public DateTimeInfo[] cancel_procedure_transmit_datetimes { get; set; }
        public string procedure_end_datetime { get; set; }
        public string agency_number_name { get; set; }
        public string agency_number { get; set; }
        public string status_code { get; set; }
        public string status_name { get; set; }
        public bool cancel_availability { get; set; }
        public bool cancel_cause_availability { get; set; }
        public string cancel_contact_name { get; set; }
        public ListApplicationsEmbeddedMessages _embedded { get; set; }
    }

    public class ListApplicationsEmbeddedProcedures
    {
        public ListApplicationsProcedures[] procedures { get; set; }
    }

    public class ListApplicationsResult
    {
        public string reference_number { get; set; }
        public string transmit_datetime { get; set; }
        public string corporate_name { get; set; }
        public string representative { get; set; }
        public ListApplicationsEmbeddedProcedures _embedded { get; set; }

    }

    /// <summary>
    /// Messages sit two levels down, for example
    /// result._embedded.procedures[i]._embedded.messages[j]._links.download.href, and any step can
    /// be null.
    /// </summary>
    public class ResultListApplicationsInfo
    {
        public ResponseMetaData2 metadata { get; set; }
        public LinkInfoParent _links { get; set; }
        public ListApplicationsResult result { get; set; }
    }

    /*
    * 受信通知詳細取得API
    */
    public class MessageApplicationFiles
    {
        public string file_name { get; set; }
    }

    public class MessageApplicationContact
    {
        public string contact_name { get; set; }
        public string contact_target { get; set; }
    }

    /// <summary>
    /// Every field, including payment_amount and the dates, is a string, so nothing here parses or
    /// checks numbers or dates.
    /// </summary>
    public class MessageApplicationPaymentInfo
    {
        public string issue_datetime { get; set; }
        public string receive_agency_number { get; set; }
        public string payment_number { get; set; }
        public string authorization_number { get; set; }
        public string payment_amount { get; set; }
        public string valid_period_ymd { get; set; }

    }

    /// <summary>
    /// Several values come in pairs of a *_name label and its value; files, contact and
    /// payment_info stay null when unset.
    /// </summary>
    public class MessageApplicationResult
    {
        public string title { get; set; }
        public string message_content { get; set; }
        public string reference_number { get; set; }
        public string facility_name { get; set; }
        public string message_datetime { get; set; }
        public string message_type { get; set; }
        public string procedure_name { get; set; }
        public string agency_number_name { get; set; }
        public string agency_number { get; set; }
        public string organ_inquiry_number_name { get; set; }
        public string organ_inquiry_number { get; set; }
        public string organ_pin_number_name { get; set; }
        public string organ_pin_number { get; set; }
        public string document_id { get; set; }
        public MessageApplicationFiles[] files { get; set; }
        public MessageApplicationContact contact { get; set; }
        public MessageApplicationPaymentInfo payment_info { get; set; }
    }

    public class ResultMessageApplicationInfo
    {
        public ResponseMetaData2 metadata { get; set; }
        public LinkInfoParentDocument _links { get; set; }
        public MessageApplicationResult result { get; set; }
    }


    /*
     * 受信文書取得（バッチ）API
     */
    public class DocumentApplicationResultSet
    {
        public int count { get; set; }

    }
    /// <summary>
    /// End-entity certificate fields; unlike the rest of this namespace they use camelCase names,
    /// and only this class has the alternative-name fields.
    /// </summary>
    public class DocumentApplicationEE
    {
        public string issuerAlternativeNames { get; set; }
        public string subjectAlternativeNames { get; set; }
        public string issuerDN { get; set; }
        public string subjectDN { get; set; }
        public string serialNumber { get; set; }
        public string notBefore { get; set; }
        public string notAfter { get; set; }

    }
    public class DocumentApplicationCA
    {
        public string issuerDN { get; set; }
        public string subjectDN { get; set; }
        public string serialNumber { get; set; }
        public string notBefore { get; set; }
        public string notAfter { get; set; }

    }

    /// <summary>
    /// file_content and verify_sign are kept as strings; no decoding or signature check happens in
    /// these classes.
    /// </summary>
    public class DocumentApplicationResult
    {
        public string file_name { get; set; }
        public string file_content { get; set; }
        public string verify_sign { get; set; }
        public DocumentApplicationEE eeCertificate { get; set; }
        public DocumentApplicationCA[] caCertificates { get; set; }
    }

    /// <summary>
    /// A count in resultset sits beside the results array, and the two are not checked against each
    /// other.
    /// </summary>
    public class ResultDocumentApplicationInfo
    {
        public ResponseMetaData2 metadata { get; set; }
        public LinkInfoParent _links { get; set; }
        public DocumentApplicationResultSet resultset { get; set; }
        public DocumentApplicationResult[] results { get; set; }
    }

    /*
     * 申請取下げAPI
     */

    public class CancelApplicationSetFollowProdecures
    {
        /// <summary>
        /// These three fields match the first three fields of ListApplicationsProcedures.
        /// </summary>
        public string submission_name { get; set; }
        public string procedure_name { get; set; }
        public string procedure_code { get; set; }
    }

    public class CancelApplicationSetResult
    {
        public CancelApplicationSetFollowProdecures[] follow_procedures { get; set; }
    }

    public class ResultCancelApplicationSetInfo
    {
        public ResponseMetaData2 metadata { get; set; }
        public LinkInfo _links { get; set; }
        public CancelApplicationSetResult result { get; set; }
    }

    /*
    * アカウント証明書ユーザ認証API
    */
    public class AccountCertUpdateUserResult
    {
        public string access_key { get; set; }

    }

    /// <summary>
    /// Same shape as the provider authentication wrapper: plain metadata, a self link and a result
    /// holding only access_key.
    /// </summary>
    public class ResultAccountCertUpdateUserInfo
    {
        public ResponseMetaData metadata { get; set; }
        public LinkInfo _links { get; set; }
        public AccountCertUpdateUserResult result { get; set; }
    }


}
