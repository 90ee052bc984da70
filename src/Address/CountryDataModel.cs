/*
 * Plain country record holding name, flag, country code and an optional dialing code.
 */
namespace DataEntites.Model.Address
{
    public class CountryDataModel
    {

        public int Id { get; set; }
        public string Name { get; set; }     
        public string Flag { get; set; }
        public string CountryCode { get; set; }
        public int? DailingCode { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false and readers must handle three states.
        /// </summary>
        public bool? IsActive { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
