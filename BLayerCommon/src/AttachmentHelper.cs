/*
 * Lists the documents linked to an SAP business object and streams a chosen one to the HTTP
 * client. Populate stores the object id and key, reads the link rows from SRGBTBREL through
 * ReadTableHelper, cuts each document id into type, year and number, and reads SOOD for
 * description, extension, creator and date, filling the list that GetList and HasAttachments
 * expose. RetrieveAttachment calls SO_DOCUMENT_READ_API1, then either decodes the stored content
 * and writes it to the response in 10000-byte chunks, or takes a URL from the content and hands it
 * to LoadDocument, which redirects to or relays the remote file. Populate must run before GetList
 * or HasAttachments report anything, and each call appends to the same list.
 */
using Common.Security;
using Common.Utility;
using Common.UtilityUnsafe;
using NLog;

using SAP.Middleware.Connector;
using System;
using System.Collections.Generic;

using System.IO;
using System.Net;

using System.Text;

using System.Web;

namespace BLayerCommon
{
    public class AttachmentHelper
    {
        /// <summary>
        /// Filled only by GetAttachments and never cleared, so calling Populate twice adds the same
        /// attachments again.
        /// </summary>
        private List<Attachment> AttachmentList = new List<Attachment>();
        private IRfcFunction ReadTableFunc;
        private string ObjectId;
        private string ObjectKey;

        /// <summary>
        /// The id and key are stored first because GetAttachments reads them from the fields rather
        /// than from parameters.
        /// </summary>
        public void Populate(string objectId, string objectKey)
        {
            ObjectId = objectId;
            ObjectKey = objectKey;
            GetAttachments();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted literals of the where
        /// clauses, e.g. O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void GetAttachments()
        {
            // With the setting off the list stays empty and HasAttachments stays false.
            if (!SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ShowAttachments))
            {
                return;
            }

            logger.Debug("Getting attachment list for "  +this.ObjectId);

            logger.Debug("Getting attachment list. Object Key = " + this.ObjectKey);

            var SelFields = new List<string>();
            SelFields.Add("INSTID_B");
            SelFields.Add("RELTYPE");
            
            // Each fragment carries its own leading AND and spacing, so the fragments must stay in
            // this order.
            var SelStatements = new List<string>();

            SelStatements.Add("INSTID_A = '" + EscapeValue(ObjectId) + "' ");
            SelStatements.Add(" AND TYPEID_A = '" + EscapeValue(ObjectKey) + "' AND CATID_A = 'BO' ");
            SelStatements.Add(" AND RELTYPE IN ('ATTA', 'URL') ");

            var ReadRfc = new ReadTableHelper();


            // Each returned row holds the selected fields joined by '~' in SelFields order, so
            // part 0 is INSTID_B and part 1 is RELTYPE.
            var DocIds = ReadRfc.CallReadRFCTable("SRGBTBREL", SelFields, SelStatements);
            // The sorted list orders documents by id; adding an id already present throws
            // ArgumentException.
            var SortedDocIds = new SortedList<string, string>();
               
            foreach (var Doc in DocIds)
            {
      
                var DataArr = Doc.Split('~');
                SortedDocIds.Add(DataArr[0], DataArr[1]); //document id as key, URL or ATTACHMENT tag as data
                logger.Debug("GetAttachment. Found document INSTID_B = " + DataArr[0]);
            }

            if (SortedDocIds.Count == 0)
            {
                logger.Debug("GetAttachment. No documents found");
                return;
            }

            foreach (var key in SortedDocIds)
            {
                // The id is read by fixed position: characters 17 to 19 give the type, 20 to 21
                // the year and 22 to 33 the number, so an id shorter than 34 characters makes
                // Substring throw ArgumentOutOfRangeException.
                var ObjType = key.Key.Substring(17, 3);
                var ObjYear = key.Key.Substring(20, 2);
                var ObjId = key.Key.Substring(22, 12);

                logger.Debug("GetAttachment. Query SOOD. OBJTP=" + ObjType + ", OBJYR=" +
                    ObjYear + " and OBJNO=" + ObjId);

                var SelFieldsDoc = new List<string>();
                SelFieldsDoc.Add("OBJDES");
                SelFieldsDoc.Add("FILE_EXT");
                SelFieldsDoc.Add("CRONAM");
                SelFieldsDoc.Add("CRDAT");

                var SelStatementsDoc = new List<string>();
                SelStatementsDoc.Add("OBJTP = '" + ObjType + "'");
                SelStatementsDoc.Add(" AND OBJYR = '" + ObjYear + "' AND OBJNO = '" + ObjId + "'");


                // A single SOOD query per linked document; every row it returns becomes one
                // Attachment.
                var DocDetail = ReadRfc.CallReadRFCTable("SOOD", SelFieldsDoc, SelStatementsDoc);

                foreach (var Doc in DocDetail)
                {
                    //query doc 
                    var DataArr = Doc.Split('~');

                    // The file name is the trimmed description plus a dot and the trimmed
                    // extension when the extension is non-empty, e.g. "Invoice " and "PDF" give
                    // "Invoice.PDF". The type is URL only when RELTYPE equals the enum name "URL";
                    // any other value, ATTA included, gives Attachment.
                    AttachmentList.Add(new Attachment(key.Key, (DataArr[0].Trim() +
                        (DataArr[1].Length > 0 ? "." + DataArr[1].Trim() : "")),
                        DataArr[2], SAPHelper.SapDateValue(DataArr[3]),
                        key.Value == Attachment.AttachType.URL.ToString() ?
                        Attachment.AttachType.URL : Attachment.AttachType.Attachment));

                    logger.Debug("GetAttachment. Found doc id= " + key.Key + ". Plus data " + Doc);

                }

            }

        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes by callers change this helper's
        /// state.
        /// </summary>
        public List<Attachment> GetList()
        {
            return AttachmentList;
        }

        // This will be an attachment to a shipment or a supplier request.
        public void RetrieveAttachment(string docid, string docName, string attachmentType,
            HttpResponse response, bool IsWindowsAuth, string userName, string userPassword)
        {

            logger.Debug("RetrieveAttachment. Retrieving docid = " + docid + ", DocName=" + docName +
                " and doctype = " + attachmentType);

            // The function is created from the configured destination's repository and invoked at
            // once; the retrieve methods below only read its tables.
            var GetDocument = SAPSettings.GetRfcDestination.Repository.CreateFunction("SO_DOCUMENT_READ_API1");
            GetDocument.SetValue("DOCUMENT_ID", docid);
            GetDocument.Invoke(SAPSettings.GetRfcDestination);

            // The type arrives as the enum name text; only "Attachment" takes the stored-content
            // route, and any other value takes the URL route.
            if (attachmentType == Attachment.AttachType.Attachment.ToString())
            {
                RetrieveDocumentFromRFC(GetDocument, docid, docName, response);
            }
            else
            {
                // The URL route ignores docName and the response passed in, since the name comes
                // from the URL and LoadDocument fetches the response itself.
                RetrieveDocumentFromURL(GetDocument, docid, response, IsWindowsAuth, userName, userPassword);

            }

        }

        private void RetrieveDocumentFromURL(IRfcFunction GetDocument, string docid, HttpResponse response, bool IsWindowsAuth, string userName, string userPassword)
        {
            var URL = string.Empty;

            // Only the first content row is used: its LINE is split on '&' and the third piece is
            // taken as the URL, so a line with fewer than two '&' throws IndexOutOfRangeException.
            foreach (IRfcStructure row in GetDocument.GetTable("OBJECT_CONTENT"))
            {
                URL = (row.GetString("LINE").Split('&')[2]);
                logger.Debug("RetrieveDocumentFromURL. URL = " + URL);
                break;
            }

            // Takes the text after the last '/', e.g. "a/b/report.pdf" gives "report.pdf"; with no
            // content rows URL is empty, LastIndexOf returns -1 and the name is empty.
            var DocName = URL.Substring(URL.LastIndexOf("/")+1, URL.Length - URL.LastIndexOf("/")-1);
            logger.Debug("RetrieveDocumentFromURL. Document Name = " + DocName);

            LoadDocument(DocName, URL,IsWindowsAuth, userName, userPassword);

        }

        private void RetrieveDocumentFromRFC(IRfcFunction GetDocument, string documentId, string docName, HttpResponse response)
        {

            var Doc = new StringBuilder(); //assumes small files 
            var IsHex = false;
            byte[] ByteDocument;

            // Any row in CONTENTS_HEX selects binary content; its lines are joined into one hex
            // string and converted to bytes by HexConverter.
            foreach (IRfcStructure row in GetDocument.GetTable("CONTENTS_HEX"))
            {
                IsHex = true;
                Doc.Append(row.GetString("LINE"));
            }

            // Without hex rows the text lines are joined with no separators and encoded as UTF-8.
            if (!IsHex) {
                foreach (IRfcStructure row in GetDocument.GetTable("OBJECT_CONTENT"))
                {
                    Doc.Append(row.GetString("LINE"));
                }
                // use text content when no HEX content was returned.
                ByteDocument = System.Text.Encoding.UTF8.GetBytes(Doc.ToString());
            }
            else
            {
                ByteDocument = HexConverter.FromHexString(Doc.ToString());
            }

            var docStream = new MemoryStream(ByteDocument);

            // Clearing drops output already buffered so only the file bytes follow the headers.
            response.Clear();
            response.ContentType = "application/octet-stream";

            // A header line containing SO_FILENAME replaces docName with the text between its
            // first and second '=', e.g. "&SO_FILENAME=report.pdf" gives "report.pdf"; a later
            // matching line wins.
            foreach (IRfcStructure row in GetDocument.GetTable("OBJECT_HEADER"))
            {
                if (row.GetString("LINE").Contains("SO_FILENAME"))
                {
                    docName = row.GetString("LINE").Split('=')[1];

                }
            }

            response.AddHeader("Content-Disposition", "attachment; filename=\"" + docName+ "\"");
            // The length is the decoded byte count, not the length of the hex or text string.
            response.AddHeader("Content-Length",  ByteDocument.Length.ToString());



            var Length = 10000;   //Response buffer Size
            var StreamBuffer = new byte[Length];
            int count;

            // Each pass reads up to 10000 bytes, writes and flushes them; the loop ends when Read
            // returns 0 or the client has gone (count set to -1). A 25000-byte file takes four
            // passes: 10000, 10000, 5000 and a final 0.
            do
            {

                if (response.IsClientConnected)
                {
                    count = docStream.Read(StreamBuffer, 0, Length);

                    response.OutputStream.Write(StreamBuffer, 0, count);
                    response.Flush();
                    StreamBuffer = new byte[Length];
                }

                else
                {
                    count = -1;
                }

            } while (count > 0);

        }

        //stream a file from web page for url or iis - intended for attachments stored in url, not documents stored in SAP
        public void LoadDocument(string docName, string url, bool IsWindowsAuth, string userName, string userPassword)
        {
            logger.Debug("Begin process of streaming document. URL=" + url);

            // The response comes from the current HTTP context, so this method only works inside a
            // request.
            HttpResponse response = System.Web.HttpContext.Current.Response;

            // With AttachmentURLBrowser on, the browser is sent to the URL and fetches the file
            // itself, so none of the credential handling below applies.
            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.AttachmentURLBrowser))
            {
                response.Redirect(url);
                return;
            }


            Stream stream = null;

            // Buffer to read 10K bytes in chunk:
            int length = 10000;
            byte[] buffer = new Byte[length];

            try
            {

                // The cast to HttpWebRequest throws InvalidCastException for a URL whose scheme
                // does not create an HTTP request.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                // check if windows or forms-based authentication
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DemoMode) ||
                    IsWindowsAuth)
                {
                    // Demo mode and Windows authentication both use the SAP connection's system
                    // user with its decrypted password.
                    request.Credentials = new System.Net.NetworkCredential(SAPSettings.SapConnRow.SystemUser, Encryption.Decrypt(SAPSettings.SapConnRow.SystemUserPwd));
                }
                else
                {
                    // Siteminder via IIS (cookie-based)
                    if (FormsAuthMethod.AuthMethodSet == FormsAuthMethod.AuthMethod.SiteMinder)
                    {
                        // Under SiteMinder either the system account is used or the user's SAP
                        // logon ticket cookie from the session is forwarded; CookieContainer.Add
                        // throws ArgumentNullException if the session holds no such cookie.
                        if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SiteMinderUseSysAcct))
                        {
                            request.Credentials = new System.Net.NetworkCredential(SAPSettings.SapConnRow.SystemUser
                                , Encryption.Decrypt(SAPSettings.SapConnRow.SystemUserPwd));

                        } else
                        {
                            var SAPLogonTicketCookie = (Cookie)HttpContext.Current.Session["SAPLogonTicketCookie"];

                            request.CookieContainer = new CookieContainer();
                            request.CookieContainer.Add(SAPLogonTicketCookie);
                        }
                        

                    } else

                    {
                        // Other forms-based logins pass the caller's own user name and password.
                        request.Credentials = new System.Net.NetworkCredential(userName, userPassword);
                    }

                }



                    System.Net.HttpWebResponse webResponse = (System.Net.HttpWebResponse)request.GetResponse();


                if (request.ContentLength > 0)
                {
                    webResponse.ContentLength = request.ContentLength;
                }

                stream = webResponse.GetResponseStream();

                //inline = Content-Disposition: inline; attachment = Content-Disposition: attachment
                response.ContentType = "application/octet-stream";
                                                             
                response.AddHeader("Content-Disposition", "attachment; filename=\"" + docName + "\"");
                // A remote length of -1 means unknown, in which case no Content-Length header is
                // sent.
                if (webResponse.ContentLength >= 0)
                {
                    response.AddHeader("Content-Length", webResponse.ContentLength.ToString());
                }

                int count;

                // Same chunked copy as the stored-content route, stopping at end of stream or on
                // disconnect.
                do
                {

                    if (response.IsClientConnected)
                    {
                        count = stream.Read(buffer, 0, length);
                        response.OutputStream.Write(buffer, 0, count);
                        response.Flush();
                        buffer = new byte[length];
                    }

                    else
                    {
                        count = -1;
                    }

                } while (count > 0);
            }
            finally
            {
                // The finally block closes the remote stream even when the copy or a write throws.
                if (stream != null)
                {
                    stream.Close();
                }

            }
        }

        /// <summary>
        /// True once Populate has added at least one attachment.
        /// </summary>
        public bool HasAttachments
        {
            get { return AttachmentList.Count > 0 ? true : false; }
        }

        /// <summary>
        /// Static NLog logger named after this class, used by every debug trace above.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

    }


}
