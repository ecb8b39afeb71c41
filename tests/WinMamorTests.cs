/*
 * Drives WinMamor the way a user does, through its grid and buttons. Each test instance first
 * stores one mission under a fresh Guid key, then shows the form, so the grid's load already lists
 * it. Rows narrows the grid to that key, Type edits a cell through the editing control, Press
 * clicks a button by name, and Saved reads the key's rows from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Winkargozin.Tests
{
	/// <summary>
	/// WinMamor driven as a user does, under the display of setup.sh (DISPLAY=:99).
	/// </summary>
	public class WinMamorTests
	{
		readonly string key = Guid.NewGuid().ToString();
		readonly WinMamor form = new WinMamor();
		readonly DataGridView grid;

		public WinMamorTests()
		{
			new MykargozindbEntities().ProceInsertMamor("علی", key, "تهران", "1405/01/01", "1405/01/03", "3", "بازدید", null);
			form.Show();
			grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
		}

		IEnumerable<DataGridViewRow> Rows()
		{
			return grid.Rows.Cast<DataGridViewRow>().Where(r => ((TblMamoryat)r.DataBoundItem).shomarePers == key);
		}

		void Type(DataGridViewRow row, string column, string text)
		{
			grid.CurrentCell = row.Cells[column];
			grid.BeginEdit(true);
			// The text stays uncommitted in the editor; the form's Selected calls EndEdit before
			// it reads the row.
			grid.EditingControl.Text = text;
		}

		void Press(string button)
		{
			((Button)form.Controls.Find(button, true)[0]).PerformClick();
		}

		TblMamoryat[] Saved()
		{
			return new MykargozindbEntities().TblMamoryat.Where(m => m.shomarePers == key).ToArray();
		}

		[Fact]
		public void RecordsTheValuesEnteredInTheEmptyRow()
		{
			// The last row is the empty one ShowMamoryat appends for entering a new mission.
			var row = grid.Rows[grid.Rows.Count - 1];
			Type(row, "firstName", "رضا");
			Type(row, "shomarePers", key);
			Type(row, "mahalMamor", "قم");
			Press("btnSabt");
			Assert.Equal(new[] { "تهران", "قم" }, Saved().Select(m => m.mahalMamor).OrderBy(s => s));
			Assert.Equal(2, Rows().Count());
		}

		[Fact]
		public void ChangesTheSelectedMission()
		{
			Type(Rows().Single(), "mahalMamor", "اصفهان");
			Press("btnEdit");
			Assert.Equal("اصفهان", Saved().Single().mahalMamor);
			Assert.Equal("اصفهان", Rows().Single().Cells["mahalMamor"].Value);
		}

		[Fact]
		public void DeletesTheSelectedMission()
		{
			grid.CurrentCell = Rows().Single().Cells["firstName"];
			Press("btnDel");
			Assert.Empty(Saved());
			Assert.Empty(Rows());
		}

		[Fact]
		public void ChangeAndDeleteDoNothingWithNoMissionSelected()
		{
			// This changes only the bound object. With no current cell Selected returns null, so
			// both buttons return early and the database keeps its old place.
			Rows().Single().Cells["mahalMamor"].Value = "اصفهان";
			grid.CurrentCell = null;
			Press("btnEdit");
			Press("btnDel");
			Assert.Equal("تهران", Saved().Single().mahalMamor);
		}
	}
}
