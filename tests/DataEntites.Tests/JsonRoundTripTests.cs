/*
 * Checks with xUnit that the data models survive System.Text.Json unchanged. Most tests build an
 * object, pass it through RoundTrip and compare fields on the copy. One test instead reads the
 * offer-action models straight from JSON text, as a client would send it. Every serializer call
 * uses default options, so property names must match in casing, and the tests share no state.
 */
using System.Collections.Generic;
using System.Text.Json;
using DataEntites.Genaric;
using DataEntites.Model.Address;
using DataEntites.Model.BoostTrip;
using DataEntites.Model.Comments;
using DataEntites.Model.CustomTrip;
using DataEntites.Model.OperatorPackages;
using DataEntites.Model.Operators;
using Xunit;

namespace DataEntites.Tests
{
    public class JsonRoundTripTests
    {
        /// <summary>
        /// Serializes the value to a JSON string and reads it back as the same type. Any property
        /// that fails to be written, read or matched comes back at its default, and the asserts
        /// catch that.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value));
        }

        [Fact]
        public void AddressComesBackWithIdsAndLinks()
        {
            // Each model takes its parent id from the copy that was already round-tripped, so
            // CountryId 1 and ProvinceId 2 match only if the parent's Id survived too.
            var country = RoundTrip(new CountryDataModel { Id = 1, Name = "Pakistan", DailingCode = 92 });
            var province = RoundTrip(new ProvinceDataModel { Id = 2, Name = "Punjab", CountryId = country.Id });
            var city = RoundTrip(new CityDataModel { Id = 3, Name = "Lahore", ProvinceId = province.Id });
            // No DailingCode is set here, so the copy must keep it null rather than turning it
            // into 0.
            var unset = RoundTrip(new CountryDataModel { Id = 4, Name = "Nepal" });

            Assert.Equal(92, country.DailingCode);
            Assert.Equal(1, province.CountryId);
            Assert.Equal(2, city.ProvinceId);
            Assert.Null(unset.DailingCode);
        }

        [Fact]
        public void CommentAndReplyComeBackWithIdsAndTexts()
        {
            var comment = RoundTrip(new TravlerComments { TId = 7, Comment = "Great trip" });
            var reply = RoundTrip(new TripReplyComments { CommentId = 7, ReplyComments = "Thank you" });

            Assert.Equal(7, comment.TId);
            Assert.Equal("Great trip", comment.Comment);
            Assert.Equal(7, reply.CommentId);
            Assert.Equal("Thank you", reply.ReplyComments);
        }

        [Fact]
        public void CustomTripDetailsComeBackWhole()
        {
            // One nested graph covers every level: a request, one participant with two offers, an
            // attachment on the second offer, an order and a review.
            var details = new CustomTripDetailsDTO
            {
                TripRequest = new CustomTripDTO { ReqId = 10 },
                Participants = new List<CustomTripParticipantDetailsDTO>
                {
                    new CustomTripParticipantDetailsDTO
                    {
                        ParticipentId = 20, ReqId = 10,
                        Offers = new List<CustomTripOfferDetailsDTO>
                        {
                            new CustomTripOfferDetailsDTO { OfferId = 40, ParticipentId = 20, OfferPrice = 1500.5 },
                            new CustomTripOfferDetailsDTO
                            {
                                OfferId = 41, ParticipentId = 20, OfferPrice = 1400,
                                OfferAttachments = new List<CustomTripOfferAttachmentDTO>
                                {
                                    new CustomTripOfferAttachmentDTO { Id = 1, OfferId = 41, AttachmentName = "plan.pdf" }
                                }
                            }
                        }
                    }
                },
                Order = new CustomTripOrderDetailsDTO { OrderId = 50, ReqId = 10, AcceptedOfferId = 41, AcceptedAmount = 1400 },
                Reviews = new List<CustomTripReviewDetailsDTO> { new CustomTripReviewDetailsDTO { Id = 60, Stars = 5, Reviews = "Lovely" } }
            };

            var back = RoundTrip(details);

            Assert.Equal(10, back.TripRequest.ReqId);
            // Assert.Single fails unless the list holds exactly one item and returns that item, so
            // the count and the element are checked in one step.
            var participant = Assert.Single(back.Participants);
            Assert.Equal(20, participant.ParticipentId);
            Assert.Equal(2, participant.Offers.Count);
            Assert.Equal(1500.5, participant.Offers[0].OfferPrice);
            Assert.Equal("plan.pdf", Assert.Single(participant.Offers[1].OfferAttachments).AttachmentName);
            Assert.Equal(41, back.Order.AcceptedOfferId);
            Assert.Equal(5, Assert.Single(back.Reviews).Stars);
        }

        [Fact]
        public void OfferActionsAreReadFromClientJson()
        {
            // The JSON is written by hand with only some properties set, so missing ones keep
            // their defaults, and its key names must match the property casing.
            var submit = JsonSerializer.Deserialize<SubmitOfferDTO>(
                "{\"ReqId\":10,\"OfferPrice\":1200,\"Attachments\":[{\"AttachmentName\":\"plan.pdf\",\"MimeType\":\"application/pdf\"}]}");
            var revise = JsonSerializer.Deserialize<ReviseOfferDTO>("{\"OfferId\":40,\"Comment\":\"Cheaper please\"}");
            var revised = JsonSerializer.Deserialize<CreateRevisedOfferDTO>("{\"ParticipentId\":20,\"OfferPrice\":1100}");
            var accept = JsonSerializer.Deserialize<AcceptOfferDTO>("{\"OfferId\":41}");

            Assert.Equal(10, submit.ReqId);
            Assert.Equal(1200, submit.OfferPrice);
            Assert.Equal("application/pdf", Assert.Single(submit.Attachments).MimeType);
            Assert.Equal("Cheaper please", revise.Comment);
            Assert.Equal(20, revised.ParticipentId);
            Assert.Equal(41, accept.OfferId);
        }

        [Fact]
        public void BoostPackageComesBackWithIdAndValue()
        {
            var package = RoundTrip(new BoostPackages { Id = 3, MyProperty = "Gold" });

            Assert.Equal(3, package.Id);
            Assert.Equal("Gold", package.MyProperty);
        }

        [Fact]
        public void OperatorPackageComesBackWithItsDetails()
        {
            // PackageDetaisl holds a string and a number side by side, so its items are read back
            // as JSON elements rather than as their original types.
            var info = new OperatorPackagesInfo { PackgeName = "Premium", LimitedTrip = 5 };
            info.PackageDetaisl.Add("Featured listing");
            info.PackageDetaisl.Add(30);

            var back = RoundTrip(info);
            var allow = RoundTrip(new AllowToAddTrip { IsAllow = true });

            Assert.Equal("Premium", back.PackgeName);
            Assert.Equal(5, back.LimitedTrip);
            Assert.Equal(2, back.PackageDetaisl.Count);
            Assert.Equal("Featured listing", back.PackageDetaisl[0].ToString());
            // A JSON element's ToString gives the text of the string item and the raw JSON text of
            // the number, "30".
            Assert.Equal("30", back.PackageDetaisl[1].ToString());
            Assert.True(allow.IsAllow);
        }

        [Fact]
        public void ResultEnvelopeComesBackWithMessageStatusAndData()
        {
            var result = new ReusltObject { Message = "Found", Status = true, Data = new CustomTripDTO { ReqId = 10 } };

            var back = RoundTrip(result);

            Assert.Equal("Found", back.Message);
            Assert.True(back.Status);
            // Data is read back with no concrete type to go on, so it comes back as a JsonElement.
            // ReqId is then read as a JSON property and converted with GetInt64.
            Assert.Equal(10, ((JsonElement)back.Data).GetProperty("ReqId").GetInt64());
        }
    }
}
