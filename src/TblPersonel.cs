/*
 * Holds one TblPersonel row, with properties matching the 25 values ProceInsertP sends plus an Id
 * and its linked TblMamoryat rows.
 */
using System.Collections.Generic;

namespace Winkargozin
{	public class TblPersonel
	{
		/// <summary>
		/// Starts the collection empty rather than null, so linked rows can be added to a new
		/// instance at once; the HashSet ignores a second add of the same instance.
		/// </summary>
		public TblPersonel()
		{
			this.TblMamoryat = new HashSet<TblMamoryat>();
		}
		public int Id { get; set; }
		public string firstname { get; set; }
		public string namefather { get; set; }
		public string shenas { get; set; }
		public string melli { get; set; }
		public string tavallodDate { get; set; }
		public string mahalTavallod { get; set; }
		public string farzand { get; set; }
		public string tell { get; set; }
		public string mobil { get; set; }
		public string posti { get; set; }
		public string addres { get; set; }
		public string dateEs { get; set; }
		public string noEs { get; set; }
		public string shomareEs { get; set; }
		public string shomarePers { get; set; }
		public string esar { get; set; }
		public string tahsil { get; set; }
		public string madrak { get; set; }
		public string post { get; set; }
		public string raste { get; set; }
		public string reshte { get; set; }
		public string tabage { get; set; }
		public string rotbe { get; set; }
		public string sanavat { get; set; }
		public byte[] pic { get; set; }
	
		public virtual ICollection<TblMamoryat> TblMamoryat { get; set; }
	}
}
