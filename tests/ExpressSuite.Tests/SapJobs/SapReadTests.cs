/*
 * Reads release codes, SAP user profiles, attachments and change documents through the business
 * layer, connecting to SAP in the constructor. The switches each read needs are set with Setting
 * for the length of that read and put back afterwards. Attachment contents are fetched through a
 * response built on a minimal worker request that keeps its output in memory, so the bytes can be
 * compared without a web server.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using BLayerCommon;
using Xunit;

namespace ExpressSuite.Tests.SapJobs
{
    /// <summary>Release codes, SAP user profiles, attachments and change documents, read from the SAP system stand-in.</summary>
    [Collection(SmtpSink.Collection)]
    public class SapReadTests
    {
        public SapReadTests() { StandIns.ConnectSap(); }

        /// <summary>
        /// Runs the release-code read once through each table-read path that RFCReadUseV2 selects.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ReleaseCodesLoadForTheApplication(bool rfcReadUseV2)
        {
            using (new Setting("ShowReleaseCombo", true))
            using (new Setting("RFCReadUseV2", rfcReadUseV2))
            {
                // Expiring first makes this case read the codes under its own settings, not reuse
                // the list the other case cached.
                LookupCacheReleaseCodes.ExpireCache();
                // Skips the first row of the list, which is not one of the codes compared.
                var rows = LookupCacheReleaseCodes.GetList("ExpressPO").Rows.Cast<System.Data.DataRow>().Skip(1);
                Assert.Equal(new[] { "PO | P1 | PO department head", "PO | P2 | PO director" }, rows.Select(r => (string)r["Description"]));
                // Ids join group and code with a bare pipe, while descriptions put spaces around
                // the pipe and add the code's text.
                Assert.Equal(new[] { "PO|P1", "PO|P2" }, rows.Select(r => (string)r["Id"]));
                Assert.True(LookupCacheReleaseCodes.HasOverallRelease("PO"));
            }
        }

        [Fact]
        public void TheProfileOfAnSapUserHasNameAndEmailAndAWrongUserIsReported()
        {
            SAPUserProfile profile;
            Assert.True(new SAPUser().GetProfile("APPROVER2", out profile));
            Assert.Equal("Ben Koch", profile.FullName);
            Assert.Equal("ben.koch@example.test", profile.EmailAddress);
            Assert.False(new SAPUser().GetProfile("NOBODY" + Guid.NewGuid().ToString("N").Substring(0, 6), out profile));
            // An unknown user makes the call return false and leaves the profile null.
            Assert.Null(profile);
        }

        [Fact]
        public void AttachmentsAreListedAndAFileReadsBackToItsBytes()
        {
            var helper = new AttachmentHelper();
            using (new Setting("ShowAttachments", true))
                helper.Populate("4500000001", "BUS2012");
            Attachment file = helper.GetList().Single(a => a.AttachmentType == Attachment.AttachType.Attachment);
            Attachment link = helper.GetList().Single(a => a.AttachmentType == Attachment.AttachType.URL);
            Assert.Equal("Quote.txt", file.DocumentName);
            Assert.Equal(new DateTime(2026, 12, 1), file.CreatedOn);
            Assert.Equal("Supplier terms", link.DocumentName);

            var worker = new Worker();
            // The response writes through Worker, so the file's bytes end up in Body, where they
            // are compared as ASCII text.
            new AttachmentHelper().RetrieveAttachment(file.DocumentId, file.DocumentName, "Attachment", new HttpContext(worker).Response, false, "", "");
            Assert.Equal("Quote 1234 : 10 chairs", System.Text.Encoding.ASCII.GetString(worker.Body.ToArray()));
        }

        /// <summary>A request whose response body is kept in memory.</summary>
        private class Worker : SimpleWorkerRequest
        {
            public readonly MemoryStream Body = new MemoryStream();
            /// <summary>
            /// SimpleWorkerRequest needs a virtual path, a physical directory and a page; the temp
            /// path and a placeholder page name meet that need.
            /// </summary>
            public Worker() : base("/", Path.GetTempPath(), "a.aspx", "", new StringWriter()) { }
            /// <summary>
            /// Copies only length bytes, because the buffer can be longer than the data being sent.
            /// </summary>
            public override void SendResponseFromMemory(byte[] data, int length) { Body.Write(data, 0, length); }
        }

        [Fact]
        public void ChangeDocumentsGiveTheApproversInOrder()
        {
            var changes = new HelperBase();
            changes.GetChanges("EINKBELEG", "4500000001");
            Assert.Equal(new[] { "APPROVER1", "APPROVER2" }, changes.ChangesInfo.Select(c => c.SAPUserName));
            // The field is named in lower case here and in upper case on the next line, and both
            // calls find it.
            Assert.True(changes.HasLatestChange("4500000001", "frgzu"));
            Assert.Equal("X", changes.ChangedValue("4500000001", "FRGZU"));
        }
    }
}
