/*
 * Runs the stored-procedure calls and entity sets of MykargozindbEntities against a live database.
 * Each test marks its rows with a fresh Guid as shomarePers, so runs neither collide with each
 * other nor with rows already there. Inserts are checked by reading them back through TblMamoryat
 * or TblPersonel, or through raw SQL in Read for the leave tables, and those reads usually use a
 * new context so the values come from the database.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Xunit;

namespace Winkargozin.Tests
{
	/// <summary>
	/// The six procedure calls and the two sets of MykargozindbEntities against the MariaDB of setup.sh.
	/// </summary>
	public class ContextTests
	{
		static readonly byte[] Photo = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7");

		/// <summary>
		/// Binds shomarePers to the {0} placeholder and demands exactly one row, so Single fails
		/// the test on a missing or duplicated insert.
		/// </summary>
		static string Read(string sql, string shomarePers)
		{
			return ((IObjectContextAdapter)new MykargozindbEntities()).ObjectContext.ExecuteStoreQuery<string>(sql, shomarePers).Single();
		}

		[Fact]
		public void MissionIsRecordedChangedAndDeleted()
		{
			var key = Guid.NewGuid().ToString();
			var db = new MykargozindbEntities();
			Assert.Equal(1, db.ProceInsertMamor("علی", key, "تهران", "1405/01/01", "1405/01/03", "3", "بازدید", Photo));
			// A second mission under the same key must survive the later delete, showing that
			// delete removes only the row with that Id.
			db.ProceInsertMamor("رضا", key, "قم", null, null, null, null, null);
			// Two rows share the key, so the name is needed to pick one.
			var mission = db.TblMamoryat.Single(m => m.shomarePers == key && m.firstName == "علی");
			Assert.Equal(Photo, mission.pic);

			Assert.Equal(1, db.ProceUpdateMamor(mission.Id, "علی", key, "اصفهان", "1405/02/01", "1405/02/02", "2", "آموزش", Photo));
			Assert.Equal("اصفهان", new MykargozindbEntities().TblMamoryat.Single(m => m.Id == mission.Id).mahalMamor);

			Assert.Equal(1, db.ProceDelMamor(mission.Id));
			Assert.Equal(new[] { "رضا" }, new MykargozindbEntities().TblMamoryat.Where(m => m.shomarePers == key).Select(m => m.firstName));
		}

		[Fact]
		public void StaffRecordWithPhotoIsRecorded()
		{
			var key = Guid.NewGuid().ToString();
			// Twenty-four distinct placeholders, f0 to f23, with slot 14 replaced by the key so
			// the row can be found again.
			var fields = Enumerable.Range(0, 24).Select(i => "f" + i).ToArray();
			Assert.Equal(1, new MykargozindbEntities().ProceInsertP(fields[0], fields[1], fields[2], fields[3], fields[4], fields[5], fields[6], fields[7], fields[8], fields[9], fields[10], fields[11], fields[12], fields[13], key, fields[15], fields[16], fields[17], fields[18], fields[19], fields[20], fields[21], fields[22], fields[23], Photo));
			var staff = new MykargozindbEntities().TblPersonel.Single(p => p.shomarePers == key);
			// Samples include the slots on both sides of the key (13 and 15) and the last one, so
			// an argument shifted by one position would land in the wrong column and fail here.
			Assert.Equal(new[] { "f0", "f1", "f13", "f15", "f23" }, new[] { staff.firstname, staff.namefather, staff.shomareEs, staff.esar, staff.sanavat });
			Assert.Equal(Photo, staff.pic);
		}

		[Fact]
		public void HourlyLeaveIsRecorded()
		{
			var key = Guid.NewGuid().ToString();
			Assert.Equal(1, new MykargozindbEntities().ProceInsertMorH("مریم", key, "1405/03/01", "08:00", "10:00", "2", Photo));
			Assert.Equal("10:00", Read("SELECT endHour FROM TblMorH WHERE shomarePers = {0}", key));
		}

		[Fact]
		public void DailyLeaveIsRecorded()
		{
			var key = Guid.NewGuid().ToString();
			Assert.Equal(1, new MykargozindbEntities().ProceInsertMorR("مریم", key, "7", "1405/03/01", "1405/03/05", "5", null));
			Assert.Equal("1405/03/05", Read("SELECT endDate FROM TblMorR WHERE shomarePers = {0}", key));
		}

		[Fact]
		public void NullArgumentReachesTheDatabaseAsNull()
		{
			var key = Guid.NewGuid().ToString();
			var db = new MykargozindbEntities();
			db.ProceInsertMamor("علی", key, "تهران", "1405/01/01", "1405/01/03", "3", "بازدید", Photo);
			var id = db.TblMamoryat.Single(m => m.shomarePers == key).Id;
			// Passing null for the subject and photo must store NULL, not an empty value, as the
			// two Null checks below require.
			db.ProceUpdateMamor(id, "علی", key, "تهران", "1405/01/01", "1405/01/03", "3", null, null);
			var mission = new MykargozindbEntities().TblMamoryat.Single(m => m.Id == id);
			Assert.Null(mission.mozoMamor);
			Assert.Null(mission.pic);
		}
	}
}
