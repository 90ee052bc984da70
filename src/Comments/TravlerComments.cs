/*
 * Plain comment record keyed by TId, carrying only the comment text.
 */
namespace DataEntites.Model.Comments
{
   public class TravlerComments
    {
        public long TId { get; set; }
        public string Comment { get; set; }
    }
}
