/*
 * Minimal record holding an Id and one string property, with no behavior.
 */
namespace DataEntites.Model.BoostTrip
{
    public class BoostPackages
    {
      public int Id { get; set; }
      public string MyProperty { get; set; }
    }
}
