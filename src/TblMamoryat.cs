/*
 * Holds one TblMamoryat row: Id, the eight values ProceInsertMamor sends, and a virtual link to a
 * TblPersonel.
 */
namespace Winkargozin
{
	public class TblMamoryat
	{
		public int Id { get; set; }
		public string firstName { get; set; }
		public string shomarePers { get; set; }
		public string mahalMamor { get; set; }
		public string firstDate { get; set; }
		public string lastDate { get; set; }
		public string modatMamor { get; set; }
		public string mozoMamor { get; set; }
		public byte[] pic { get; set; }
	
		public virtual TblPersonel TblPersonel { get; set; }
	}
}
