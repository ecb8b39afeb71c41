using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Winkargozin
{
	/// <summary>
	/// The missions: the grid lists TblMamoryat and is also the editor; the buttons record the current
	/// row as a new mission, change or delete the selected one, or put a photo from a file into it.
	/// </summary>
	public partial class WinMamor : Form
	{
		public WinMamor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lists the missions, then an empty row in which a new one is entered.
		/// </summary>
		void ShowMamoryat(object sender = null, EventArgs e = null)
		{
			using (var db = new MykargozindbEntities())
				dataGridView1.DataSource = new BindingList<TblMamoryat>(db.TblMamoryat.Concat(new[] { new TblMamoryat() }).ToList());
			dataGridView1.Columns["TblPersonel"].Visible = false;
		}

		/// <summary>
		/// The mission in the current row with its edits applied, or null when no row holds one.
		/// </summary>
		TblMamoryat Selected()
		{
			dataGridView1.EndEdit();
			return Current();
		}

		TblMamoryat Current()
		{
			return dataGridView1.CurrentRow == null ? null : dataGridView1.CurrentRow.DataBoundItem as TblMamoryat;
		}

		void ShowPic(object sender, EventArgs e)
		{
			var m = Current();
			pictureBox1.Image = m == null || m.pic == null ? null : Image.FromStream(new MemoryStream(m.pic));
		}

		/// <summary>
		/// Runs one procedure call for the mission in the current row, then lists what the database holds.
		/// </summary>
		void Run(Action<MykargozindbEntities, TblMamoryat> job)
		{
			var m = Selected();
			if (m == null)
				return;
			using (var db = new MykargozindbEntities())
				job(db, m);
			ShowMamoryat();
		}

		private void btnSabt_Click(object sender, EventArgs e)
		{
			Run((db, m) => db.ProceInsertMamor(m.firstName, m.shomarePers, m.mahalMamor, m.firstDate, m.lastDate, m.modatMamor, m.mozoMamor, m.pic));
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			Run((db, m) => db.ProceUpdateMamor(m.Id, m.firstName, m.shomarePers, m.mahalMamor, m.firstDate, m.lastDate, m.modatMamor, m.mozoMamor, m.pic));
		}

		private void btnDel_Click(object sender, EventArgs e)
		{
			Run((db, m) => db.ProceDelMamor(m.Id));
		}

		private void btnPic_Click(object sender, EventArgs e)
		{
			var m = Selected();
			if (m != null && openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				m.pic = File.ReadAllBytes(openFileDialog1.FileName);
				ShowPic(sender, e);
			}
		}
	}
}
