/*
 * Single-flag result saying whether adding a trip is allowed.
 */
namespace DataEntites.Model.OperatorPackages
{
    public class AllowToAddTrip
    {
      public bool IsAllow { get; set; }
    }
}
