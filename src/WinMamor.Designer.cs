namespace Winkargozin
{
	partial class WinMamor
	{
		private void InitializeComponent()
		{
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnSabt = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnPic = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.ShowPic);
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(200, 200);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSabt, this.btnEdit, this.btnDel, this.btnPic });
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.btnSabt.Name = "btnSabt";
			this.btnSabt.Text = "ثبت";
			this.btnSabt.Click += new System.EventHandler(this.btnSabt_Click);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Text = "ویرایش";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			this.btnDel.Name = "btnDel";
			this.btnDel.Text = "حذف";
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			this.btnPic.Name = "btnPic";
			this.btnPic.Text = "عکس";
			this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
			this.openFileDialog1.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
			this.ClientSize = new System.Drawing.Size(900, 450);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "WinMamor";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "ماموریت ها";
			this.Load += new System.EventHandler(this.ShowMamoryat);
		}

		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button btnSabt;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.Button btnPic;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.PictureBox pictureBox1;
	}
}
