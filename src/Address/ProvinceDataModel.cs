/*
 * Plain province record that links to its country only through the numeric CountryId.
 */
namespace DataEntites.Model.Address
{
    public class ProvinceDataModel
    {
        public int Id { get; set; }
        public string Name { get; set; }      
        public int CountryId { get; set; }
    }
}
