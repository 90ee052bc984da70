
/*
 * Holds only a custom trip request's id, ReqId, as a long.
 */
namespace DataEntites.Model.CustomTrip
{
    public class CustomTripDTO
    {
        public long ReqId { get; set; }
    }
}
