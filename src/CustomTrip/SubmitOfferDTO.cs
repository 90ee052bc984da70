/*
 * Request and attachment shapes for the offer workflow: submitting an offer against a request by
 * ReqId, asking for a revision of an offer by OfferId, creating a revised offer under a
 * participant, and accepting an offer by OfferId. The submit and revised-offer shapes share note,
 * price, comments and attachments, and differ only in keying by request or by participant.
 */
using System;
using System.Collections.Generic;

namespace DataEntites.Model.CustomTrip
{
    public class SubmitOfferDTO
    {
        public long ReqId { get; set; }
        public string Note { get; set; }
        public double OfferPrice { get; set; }
        public string TravellerComments { get; set; }
        public List<CustomTripOfferAttachmentDTO> Attachments { get; set; }
    }

    public class CustomTripOfferAttachmentDTO
    {
        public int Id { get; set; }
        public long OfferId { get; set; }
        public string AttachmentName { get; set; }
        public string AttachmentPath { get; set; }
        public string AttachmentType { get; set; }
        public long AttachmentSize { get; set; }
        public string MimeType { get; set; }
        public DateTime CreatedAt { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Typed as object, so it can hold any payload and readers must cast it.
        /// </summary>
        public object AttachmentFile { get; set; }
    }

    public class ReviseOfferDTO
    {
        public long OfferId { get; set; }
        public string Comment { get; set; }
    }

    public class CreateRevisedOfferDTO
    {
        public long ParticipentId { get; set; }
        public string Note { get; set; }
        public double OfferPrice { get; set; }
        public string TravellerComments { get; set; }
       public  List<CustomTripOfferAttachmentDTO> Attachments { get; set; }
    }

    public class AcceptOfferDTO
    {
        public long OfferId { get; set; }
    }
}
