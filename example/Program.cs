/*
 * Builds one sample custom-trip record in memory, wraps it in the ReusltObject envelope and prints
 * it as indented JSON. The record holds a request, one participant with one offer and that offer's
 * attachment, and an order that accepts the offer. The same ids repeat across levels so the
 * printed links line up: ReqId 10, ParticipentId 20 and OfferId 40.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using DataEntites.Genaric;
using DataEntites.Model.CustomTrip;

var details = new CustomTripDetailsDTO
{
    TripRequest = new CustomTripDTO { ReqId = 10 },
    Participants = new List<CustomTripParticipantDetailsDTO>
    {
        new CustomTripParticipantDetailsDTO
        {
            ParticipentId = 20, OperatorId = 30, ReqId = 10, Status = "Offered", CreatedAt = DateTime.UtcNow,
            Offers = new List<CustomTripOfferDetailsDTO>
            {
                new CustomTripOfferDetailsDTO
                {
                    // The order below points back at this offer through AcceptedOfferId 40, and
                    // its AcceptedAmount repeats this offer's price of 1400.
                    OfferId = 40, ParticipentId = 20, Note = "Five days in Hunza", OfferPrice = 1400, CreatedAt = DateTime.UtcNow,
                    OfferAttachments = new List<CustomTripOfferAttachmentDTO>
                    {
                        new CustomTripOfferAttachmentDTO { Id = 1, OfferId = 40, AttachmentName = "plan.pdf", MimeType = "application/pdf" }
                    }
                }
            }
        }
    },
    Order = new CustomTripOrderDetailsDTO { OrderId = 50, ReqId = 10, ParticipentId = 20, AcceptedOfferId = 40, AcceptedAmount = 1400, OrderStatus = "Confirmed" }
};

var result = new ReusltObject { Status = true, Message = "Custom trip details", Data = details };
Console.WriteLine(JsonSerializer.Serialize(result, new JsonSerializerOptions { WriteIndented = true }));
