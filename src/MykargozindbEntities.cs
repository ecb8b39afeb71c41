/*
 * Gives the Windows Forms program an Entity Framework context over a database model defined
 * outside this code, plus wrappers that run mapped stored procedures. Each wrapper turns its C#
 * arguments into ObjectParameter objects. A null argument becomes a typed parameter with no value,
 * so the call still carries every parameter. The wrapper then passes them to
 * ObjectContext.ExecuteFunction and returns the int it yields. The two DbSet properties expose the
 * TblMamoryat and TblPersonel entity types for ordinary queries through the same context. Creating
 * an instance needs a matching named connection string in the application config; the methods need
 * no call order among themselves.
 */
using System;
using System.Data.Entity;

namespace Winkargozin
{
	/// <summary>
	/// Derives from DbContext, so each instance holds its own connection and change tracking and is
	/// disposable; the stored-procedure calls below run immediately and do not wait for
	/// SaveChanges.
	/// </summary>
	public class MykargozindbEntities : DbContext
	{
		/// <summary>
		/// Passing "name=MykargozindbEntities" makes Entity Framework read the connection string of
		/// that name from the app config file and fail if it is absent, instead of treating the
		/// text as a database name or building a default connection.
		/// </summary>
		public MykargozindbEntities()
			: base("name=MykargozindbEntities")
		{
		}

		/// <summary>
		/// The model is expected to come from mapping metadata referenced by the connection string,
		/// not from Code First conventions; if Entity Framework ever starts Code First model
		/// building for this context, the thrown exception stops it at once rather than letting it
		/// infer a schema.
		/// </summary>
		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			throw new System.Data.Entity.Infrastructure.UnintentionalCodeFirstException();
		}

		/// <summary>
		/// Runs the ProceInsertMamor function import with the eight values of one TblMamoryat row,
		/// all passed as they are: dates and durations stay strings and are not parsed or checked
		/// here, so whatever format the caller supplies reaches the database.
		/// </summary>
		public virtual int ProceInsertMamor(string firstName, string shomarePers, string mahalMamor, string firstDate, string lastDate, string modatMamor, string mozoMamor, byte[] pic)
		{
			// A non-null value becomes a parameter holding it; null becomes a parameter with only
			// a declared type, which sends a database NULL while keeping the parameter in the
			// call. For example firstName "abc" gives a string parameter with value "abc", while
			// firstName null gives a string-typed parameter with no value.
			var firstNameParameter = firstName != null ?
				new System.Data.Objects.ObjectParameter("firstName", firstName) :
				new System.Data.Objects.ObjectParameter("firstName", typeof(string));
	
			var shomarePersParameter = shomarePers != null ?
				new System.Data.Objects.ObjectParameter("shomarePers", shomarePers) :
				new System.Data.Objects.ObjectParameter("shomarePers", typeof(string));
	
			var mahalMamorParameter = mahalMamor != null ?
				new System.Data.Objects.ObjectParameter("mahalMamor", mahalMamor) :
				new System.Data.Objects.ObjectParameter("mahalMamor", typeof(string));
	
			var firstDateParameter = firstDate != null ?
				new System.Data.Objects.ObjectParameter("firstDate", firstDate) :
				new System.Data.Objects.ObjectParameter("firstDate", typeof(string));
	
			var lastDateParameter = lastDate != null ?
				new System.Data.Objects.ObjectParameter("lastDate", lastDate) :
				new System.Data.Objects.ObjectParameter("lastDate", typeof(string));
	
			var modatMamorParameter = modatMamor != null ?
				new System.Data.Objects.ObjectParameter("modatMamor", modatMamor) :
				new System.Data.Objects.ObjectParameter("modatMamor", typeof(string));
	
			var mozoMamorParameter = mozoMamor != null ?
				new System.Data.Objects.ObjectParameter("mozoMamor", mozoMamor) :
				new System.Data.Objects.ObjectParameter("mozoMamor", typeof(string));
	
			// The picture bytes are handed over as one array; a null array becomes a byte[]-typed
			// parameter with no value, so the procedure receives NULL for the picture.
			var picParameter = pic != null ?
				new System.Data.Objects.ObjectParameter("pic", pic) :
				new System.Data.Objects.ObjectParameter("pic", typeof(byte[]));
	
			// Each name string above must equal the parameter name declared for the function
			// import in the model; for a function import without a result type, ExecuteFunction
			// yields the affected-row count the command reports, which becomes the return value.
			return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProceInsertMamor", firstNameParameter, shomarePersParameter, mahalMamorParameter, firstDateParameter, lastDateParameter, modatMamorParameter, mozoMamorParameter, picParameter);
		}

		/// <summary>
		/// Same pattern as ProceInsertMamor, for the ProceInsertMorH function import; its datee,
		/// firstHour, endHour and modat values match no property of TblMamoryat or TblPersonel.
		/// </summary>
		public virtual int ProceInsertMorH(string firstname, string shomarePers, string datee, string firstHour, string endHour, string modat, byte[] pic)
		{
			var firstnameParameter = firstname != null ?
				new System.Data.Objects.ObjectParameter("firstname", firstname) :
				new System.Data.Objects.ObjectParameter("firstname", typeof(string));
	
			var shomarePersParameter = shomarePers != null ?
				new System.Data.Objects.ObjectParameter("shomarePers", shomarePers) :
				new System.Data.Objects.ObjectParameter("shomarePers", typeof(string));
	
			var dateeParameter = datee != null ?
				new System.Data.Objects.ObjectParameter("datee", datee) :
				new System.Data.Objects.ObjectParameter("datee", typeof(string));
	
			var firstHourParameter = firstHour != null ?
				new System.Data.Objects.ObjectParameter("firstHour", firstHour) :
				new System.Data.Objects.ObjectParameter("firstHour", typeof(string));
	
			var endHourParameter = endHour != null ?
				new System.Data.Objects.ObjectParameter("endHour", endHour) :
				new System.Data.Objects.ObjectParameter("endHour", typeof(string));
	
			var modatParameter = modat != null ?
				new System.Data.Objects.ObjectParameter("modat", modat) :
				new System.Data.Objects.ObjectParameter("modat", typeof(string));
	
			var picParameter = pic != null ?
				new System.Data.Objects.ObjectParameter("pic", pic) :
				new System.Data.Objects.ObjectParameter("pic", typeof(byte[]));
	
			return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProceInsertMorH", firstnameParameter, shomarePersParameter, dateeParameter, firstHourParameter, endHourParameter, modatParameter, picParameter);
		}

		/// <summary>
		/// Same pattern for ProceInsertMorR; it takes noMorakhasi, firstDate and endDate where
		/// ProceInsertMorH takes datee, firstHour and endHour, and both send firstname with a
		/// lower-case n while ProceInsertMamor sends firstName, so each spelling must be kept
		/// exactly.
		/// </summary>
		public virtual int ProceInsertMorR(string firstname, string shomarePers, string noMorakhasi, string firstDate, string endDate, string modat, byte[] pic)
		{
			var firstnameParameter = firstname != null ?
				new System.Data.Objects.ObjectParameter("firstname", firstname) :
				new System.Data.Objects.ObjectParameter("firstname", typeof(string));
	
			var shomarePersParameter = shomarePers != null ?
				new System.Data.Objects.ObjectParameter("shomarePers", shomarePers) :
				new System.Data.Objects.ObjectParameter("shomarePers", typeof(string));
	
			var noMorakhasiParameter = noMorakhasi != null ?
				new System.Data.Objects.ObjectParameter("noMorakhasi", noMorakhasi) :
				new System.Data.Objects.ObjectParameter("noMorakhasi", typeof(string));
	
			var firstDateParameter = firstDate != null ?
				new System.Data.Objects.ObjectParameter("firstDate", firstDate) :
				new System.Data.Objects.ObjectParameter("firstDate", typeof(string));
	
			var endDateParameter = endDate != null ?
				new System.Data.Objects.ObjectParameter("endDate", endDate) :
				new System.Data.Objects.ObjectParameter("endDate", typeof(string));
	
			var modatParameter = modat != null ?
				new System.Data.Objects.ObjectParameter("modat", modat) :
				new System.Data.Objects.ObjectParameter("modat", typeof(string));
	
			var picParameter = pic != null ?
				new System.Data.Objects.ObjectParameter("pic", pic) :
				new System.Data.Objects.ObjectParameter("pic", typeof(byte[]));
	
			return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProceInsertMorR", firstnameParameter, shomarePersParameter, noMorakhasiParameter, firstDateParameter, endDateParameter, modatParameter, picParameter);
		}

		/// <summary>
		/// Runs ProceInsertP with the 25 values of one TblPersonel row, in the same order as that
		/// class declares its properties; every field, including identifiers and dates, travels as
		/// a string except pic.
		/// </summary>
		public virtual int ProceInsertP(string firstname, string namefather, string shenas, string melli, string tavallodDate, string mahalTavallod, string farzand, string tell, string mobil, string posti, string addres, string dateEs, string noEs, string shomareEs, string shomarePers, string esar, string tahsil, string madrak, string post, string raste, string reshte, string tabage, string rotbe, string sanavat, byte[] pic)
		{
			var firstnameParameter = firstname != null ?
				new System.Data.Objects.ObjectParameter("firstname", firstname) :
				new System.Data.Objects.ObjectParameter("firstname", typeof(string));
	
			var namefatherParameter = namefather != null ?
				new System.Data.Objects.ObjectParameter("namefather", namefather) :
				new System.Data.Objects.ObjectParameter("namefather", typeof(string));
	
			var shenasParameter = shenas != null ?
				new System.Data.Objects.ObjectParameter("shenas", shenas) :
				new System.Data.Objects.ObjectParameter("shenas", typeof(string));
	
			var melliParameter = melli != null ?
				new System.Data.Objects.ObjectParameter("melli", melli) :
				new System.Data.Objects.ObjectParameter("melli", typeof(string));
	
			var tavallodDateParameter = tavallodDate != null ?
				new System.Data.Objects.ObjectParameter("tavallodDate", tavallodDate) :
				new System.Data.Objects.ObjectParameter("tavallodDate", typeof(string));
	
			var mahalTavallodParameter = mahalTavallod != null ?
				new System.Data.Objects.ObjectParameter("mahalTavallod", mahalTavallod) :
				new System.Data.Objects.ObjectParameter("mahalTavallod", typeof(string));
	
			var farzandParameter = farzand != null ?
				new System.Data.Objects.ObjectParameter("farzand", farzand) :
				new System.Data.Objects.ObjectParameter("farzand", typeof(string));
	
			var tellParameter = tell != null ?
				new System.Data.Objects.ObjectParameter("tell", tell) :
				new System.Data.Objects.ObjectParameter("tell", typeof(string));
	
			var mobilParameter = mobil != null ?
				new System.Data.Objects.ObjectParameter("mobil", mobil) :
				new System.Data.Objects.ObjectParameter("mobil", typeof(string));
	
			var postiParameter = posti != null ?
				new System.Data.Objects.ObjectParameter("posti", posti) :
				new System.Data.Objects.ObjectParameter("posti", typeof(string));
	
			var addresParameter = addres != null ?
				new System.Data.Objects.ObjectParameter("addres", addres) :
				new System.Data.Objects.ObjectParameter("addres", typeof(string));
	
			var dateEsParameter = dateEs != null ?
				new System.Data.Objects.ObjectParameter("dateEs", dateEs) :
				new System.Data.Objects.ObjectParameter("dateEs", typeof(string));
	
			var noEsParameter = noEs != null ?
				new System.Data.Objects.ObjectParameter("noEs", noEs) :
				new System.Data.Objects.ObjectParameter("noEs", typeof(string));
	
			var shomareEsParameter = shomareEs != null ?
				new System.Data.Objects.ObjectParameter("shomareEs", shomareEs) :
				new System.Data.Objects.ObjectParameter("shomareEs", typeof(string));
	
			var shomarePersParameter = shomarePers != null ?
				new System.Data.Objects.ObjectParameter("shomarePers", shomarePers) :
				new System.Data.Objects.ObjectParameter("shomarePers", typeof(string));
	
			var esarParameter = esar != null ?
				new System.Data.Objects.ObjectParameter("esar", esar) :
				new System.Data.Objects.ObjectParameter("esar", typeof(string));
	
			var tahsilParameter = tahsil != null ?
				new System.Data.Objects.ObjectParameter("tahsil", tahsil) :
				new System.Data.Objects.ObjectParameter("tahsil", typeof(string));
	
			var madrakParameter = madrak != null ?
				new System.Data.Objects.ObjectParameter("madrak", madrak) :
				new System.Data.Objects.ObjectParameter("madrak", typeof(string));
	
			var postParameter = post != null ?
				new System.Data.Objects.ObjectParameter("post", post) :
				new System.Data.Objects.ObjectParameter("post", typeof(string));
	
			var rasteParameter = raste != null ?
				new System.Data.Objects.ObjectParameter("raste", raste) :
				new System.Data.Objects.ObjectParameter("raste", typeof(string));
	
			var reshteParameter = reshte != null ?
				new System.Data.Objects.ObjectParameter("reshte", reshte) :
				new System.Data.Objects.ObjectParameter("reshte", typeof(string));
	
			var tabageParameter = tabage != null ?
				new System.Data.Objects.ObjectParameter("tabage", tabage) :
				new System.Data.Objects.ObjectParameter("tabage", typeof(string));
	
			var rotbeParameter = rotbe != null ?
				new System.Data.Objects.ObjectParameter("rotbe", rotbe) :
				new System.Data.Objects.ObjectParameter("rotbe", typeof(string));
	
			var sanavatParameter = sanavat != null ?
				new System.Data.Objects.ObjectParameter("sanavat", sanavat) :
				new System.Data.Objects.ObjectParameter("sanavat", typeof(string));
	
			var picParameter = pic != null ?
				new System.Data.Objects.ObjectParameter("pic", pic) :
				new System.Data.Objects.ObjectParameter("pic", typeof(byte[]));
	
			// With this many arguments, a parameter left out of this list or misnamed above is not
			// caught by the compiler, since ExecuteFunction takes a params array of
			// ObjectParameter.
			return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProceInsertP", firstnameParameter, namefatherParameter, shenasParameter, melliParameter, tavallodDateParameter, mahalTavallodParameter, farzandParameter, tellParameter, mobilParameter, postiParameter, addresParameter, dateEsParameter, noEsParameter, shomareEsParameter, shomarePersParameter, esarParameter, tahsilParameter, madrakParameter, postParameter, rasteParameter, reshteParameter, tabageParameter, rotbeParameter, sanavatParameter, picParameter);
		}

		/// <summary>
		/// Runs ProceDelMamor for one row id and returns the affected-row count the command
		/// reports; the parameter is named "Id" with a capital I, unlike the lower-case C#
		/// argument.
		/// </summary>
		public virtual int ProceDelMamor(Nullable<int> id)
		{
			// A null id becomes an int-typed parameter with no value, so the procedure gets NULL;
			// for example id 5 sends Id = 5, while id null sends Id = NULL rather than throwing
			// here.
			var idParameter = id.HasValue ?
				new System.Data.Objects.ObjectParameter("Id", id) :
				new System.Data.Objects.ObjectParameter("Id", typeof(int));
	
			return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProceDelMamor", idParameter);
		}
		
		/// <summary>
		/// Sends the id followed by the same eight fields, names and null handling as
		/// ProceInsertMamor, so on the C# side only the leading Id parameter and the function
		/// import name distinguish this call from an insert.
		/// </summary>
		public virtual int ProceUpdateMamor(Nullable<int> id, string firstName, string shomarePers, string mahalMamor, string firstDate, string lastDate, string modatMamor, string mozoMamor, byte[] pic)
		{
			var idParameter = id.HasValue ?
				new System.Data.Objects.ObjectParameter("Id", id) :
				new System.Data.Objects.ObjectParameter("Id", typeof(int));
	
			var firstNameParameter = firstName != null ?
				new System.Data.Objects.ObjectParameter("firstName", firstName) :
				new System.Data.Objects.ObjectParameter("firstName", typeof(string));
	
			var shomarePersParameter = shomarePers != null ?
				new System.Data.Objects.ObjectParameter("shomarePers", shomarePers) :
				new System.Data.Objects.ObjectParameter("shomarePers", typeof(string));
	
			var mahalMamorParameter = mahalMamor != null ?
				new System.Data.Objects.ObjectParameter("mahalMamor", mahalMamor) :
				new System.Data.Objects.ObjectParameter("mahalMamor", typeof(string));
	
			var firstDateParameter = firstDate != null ?
				new System.Data.Objects.ObjectParameter("firstDate", firstDate) :
				new System.Data.Objects.ObjectParameter("firstDate", typeof(string));
	
			var lastDateParameter = lastDate != null ?
				new System.Data.Objects.ObjectParameter("lastDate", lastDate) :
				new System.Data.Objects.ObjectParameter("lastDate", typeof(string));
	
			var modatMamorParameter = modatMamor != null ?
				new System.Data.Objects.ObjectParameter("modatMamor", modatMamor) :
				new System.Data.Objects.ObjectParameter("modatMamor", typeof(string));
	
			var mozoMamorParameter = mozoMamor != null ?
				new System.Data.Objects.ObjectParameter("mozoMamor", mozoMamor) :
				new System.Data.Objects.ObjectParameter("mozoMamor", typeof(string));
	
			var picParameter = pic != null ?
				new System.Data.Objects.ObjectParameter("pic", pic) :
				new System.Data.Objects.ObjectParameter("pic", typeof(byte[]));
	
			return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProceUpdateMamor", idParameter, firstNameParameter, shomarePersParameter, mahalMamorParameter, firstDateParameter, lastDateParameter, modatMamorParameter, mozoMamorParameter, picParameter);
		}
	
		/// <summary>
		/// DbContext fills these public DbSet properties through their setters when it is constructed.
		/// </summary>
		public DbSet<TblMamoryat> TblMamoryat { get; set; }
		/// <summary>
		/// Like TblMamoryat above, this set exposes rows of its entity type for LINQ queries, Add
		/// and Remove; changes made through it are written only on SaveChanges, unlike the
		/// stored-procedure methods, which run at once.
		/// </summary>
		public DbSet<TblPersonel> TblPersonel { get; set; }
	}

}
