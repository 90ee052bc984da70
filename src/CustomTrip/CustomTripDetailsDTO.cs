/*
 * Shapes a full custom trip view as a tree: the request, then participants, each holding offers
 * with their attachments, then the order and the reviews. Links between levels are also kept as
 * plain ids (ReqId, ParticipentId, OfferId) next to the nesting. Every nested object and list here
 * defaults to null rather than empty, so consumers must null-check before reading or iterating.
 */
using System;
using System.Collections.Generic;

namespace DataEntites.Model.CustomTrip
{
    public class CustomTripDetailsDTO
    {
        public CustomTripDTO TripRequest { get; set; } = null;
        /// <summary>
        /// Null, not an empty list, until something assigns it.
        /// </summary>
        public List<CustomTripParticipantDetailsDTO> Participants { get; set; } = null;
        public CustomTripOrderDetailsDTO Order { get; set; } = null;
        public List<CustomTripReviewDetailsDTO> Reviews { get; set; } = null;
    }
    public class CustomTripParticipantDetailsDTO
    {
        public long ParticipentId { get; set; }
        public long OperatorId { get; set; }
        public long ReqId { get; set; }
        public DateTime CreatedAt { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Each offer repeats ParticipentId, so an offer read outside this nesting still names its
        /// participant.
        /// </summary>
        public List<CustomTripOfferDetailsDTO> Offers { get; set; } = null;
    }
    public class CustomTripOfferDetailsDTO
    {
        public long OfferId { get; set; }
        public DateTime CreatedAt { get; set; }
        public long ParticipentId { get; set; }
        public string Note { get; set; }
        public double OfferPrice { get; set; }
        public string TravellerStatus { get; set; }
        public string OperatorStatus { get; set; }
        public string TravellerComments { get; set; }
        public List<CustomTripOfferAttachmentDTO> OfferAttachments { get; set; } = null;
    }
    
    public class CustomTripOrderDetailsDTO 
    {
        public long OrderId { get; set; }
        public long ReqId { get; set; }
        public long ParticipentId { get; set; }
        /// <summary>
        /// The accepted offer is stored by id and amount only, not as a nested offer object.
        /// </summary>
        public long AcceptedOfferId { get; set; }
        public double AcceptedAmount { get; set; }

        public string OrderStatus { get; set; }
        public string PaymentStatus { get; set; }
        public string PaymentRef { get; set; }
        public string TransectionId { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public long OrderBy { get; set; }
        public long OrderTo { get; set; }
    }
    public class CustomTripReviewDetailsDTO
    {
        /// <summary>
        /// Review ids are int, while the other ids in these shapes are long.
        /// </summary>
        public int Id { get; set; }
        public string Reviews { get; set; }
        public int Stars { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UId { get; set; }
        public long OperatorId { get; set; }
        public long TId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Plain bools here, unlike the nullable flags on the country record, so unset reads as
        /// false.
        /// </summary>
        public bool IsActive { get; set; }
        public string Comment { get; set; }
        public bool IsAdminReviewd { get; set; }
    }
}
