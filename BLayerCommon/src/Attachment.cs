/*
 * Defines a serializable value holding a document's id, name, creator, creation time and kind (URL
 * or attachment); the constructor is the only place its five properties are set, so an instance
 * stays fixed once built.
 */
using System;

namespace BLayerCommon
{
    /// <summary>
    /// A document linked to an SAP business object (GOS), as listed by AttachmentHelper.
    /// </summary>
    [Serializable]
    public class Attachment
    {
        public enum AttachType { URL, Attachment }

        /// <summary>
        /// Arguments are stored as given, with no checks, so null strings pass through unchanged.
        /// </summary>
        public Attachment(string documentId, string documentName, string createdBy, DateTime createdOn, AttachType attachmentType)
        {
            DocumentId = documentId;
            DocumentName = documentName;
            CreatedBy = createdBy;
            CreatedOn = createdOn;
            AttachmentType = attachmentType;
        }

        public string DocumentId { get; private set; }
        public string DocumentName { get; private set; }
        public string CreatedBy { get; private set; }
        public DateTime CreatedOn { get; private set; }
        public AttachType AttachmentType { get; private set; }
    }
}
