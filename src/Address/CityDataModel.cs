/*
 * Plain city record that links to its province only through the numeric ProvinceId.
 */
namespace DataEntites.Model.Address
{
    public class CityDataModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ProvinceId { get; set; }
    }
}
