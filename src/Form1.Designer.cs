using System;
using System.Drawing;
using System.Windows.Forms;

namespace 皮带机
{
	public partial class Form1
	{
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.width = new ComboBox();
			this.label2 = new Label();
			this.velocity = new ComboBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.horizontal = new TextBox();
			this.vertical = new TextBox();
			this.guidenumber = new TextBox();
			this.label10 = new Label();
			this.label11 = new Label();
			this.label12 = new Label();
			this.label13 = new Label();
			this.factor_noload = new TextBox();
			this.factor_add = new TextBox();
			this.factor_ph = new TextBox();
			this.realcapacity = new TextBox();
			this.label14 = new Label();
			this.label15 = new Label();
			this.label16 = new Label();
			this.label17 = new Label();
			this.factor_load = new TextBox();
			this.rollertype = new ComboBox();
			this.ploughnumber = new TextBox();
			this.label20 = new Label();
			this.dischargernumber = new TextBox();
			this.reset = new Button();
			this.btn_power = new Button();
			this.result = new Label();
			this.label6 = new Label();
			this.weight = new TextBox();
			this.label8 = new Label();
			this.angle = new TextBox();
			this.label9 = new Label();
			this.factor = new TextBox();
			this.btn_calc = new Button();
			this.label7 = new Label();
			this.btn_reset = new Button();
			this.linktd75 = new LinkLabel();
			this.label19 = new Label();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 18);
			this.label1.Text = "带宽(mm)：";
			this.width.Items.AddRange(new object[] {"500", "650", "800", "1000", "1200", "1400"});
			this.width.Location = new Point(150, 15);
			this.width.Name = "width";
			this.width.SelectedIndexChanged += new EventHandler(this.width_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 48);
			this.label2.Text = "带速(m/s)：";
			this.velocity.Items.AddRange(new object[] {"0.8", "1.0", "1.25", "1.6", "2.0", "2.5", "3.15", "4.0"});
			this.velocity.Location = new Point(150, 45);
			this.velocity.Name = "velocity";
			this.velocity.SelectedIndexChanged += new EventHandler(this.velocity_SelectedIndexChanged);
			this.label6.AutoSize = true;
			this.label6.Location = new Point(12, 78);
			this.label6.Text = "物料堆积密度(t/m³)：";
			this.weight.Location = new Point(150, 75);
			this.weight.Name = "weight";
			this.label8.AutoSize = true;
			this.label8.Location = new Point(12, 108);
			this.label8.Text = "倾角(°)：";
			this.angle.Location = new Point(150, 105);
			this.angle.Name = "angle";
			this.angle.Leave += new EventHandler(this.angle_Leave);
			this.label9.AutoSize = true;
			this.label9.Location = new Point(12, 138);
			this.label9.Text = "断面系数：";
			this.factor.Location = new Point(150, 135);
			this.factor.Name = "factor";
			this.btn_calc.Location = new Point(12, 170);
			this.btn_calc.Name = "btn_calc";
			this.btn_calc.Size = new Size(120, 25);
			this.btn_calc.Text = "计算输送能力";
			this.btn_calc.Click += new EventHandler(this.btn_calc_Click);
			this.btn_reset.Location = new Point(150, 170);
			this.btn_reset.Name = "btn_reset";
			this.btn_reset.Size = new Size(120, 25);
			this.btn_reset.Text = "重置";
			this.btn_reset.Click += new EventHandler(this.btn_reset_Click);
			this.label7.Location = new Point(12, 210);
			this.label7.Name = "label7";
			this.label7.Size = new Size(290, 50);
			this.label19.AutoSize = true;
			this.label19.Location = new Point(12, 280);
			this.label19.Text = "参考资料：";
			this.linktd75.AutoSize = true;
			this.linktd75.Location = new Point(90, 280);
			this.linktd75.Name = "linktd75";
			this.linktd75.Text = "TD75 带式输送机选型参数";
			this.linktd75.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linktd75_LinkClicked);
			this.label17.AutoSize = true;
			this.label17.Location = new Point(320, 18);
			this.label17.Text = "功率和张力计算";
			this.label13.AutoSize = true;
			this.label13.Location = new Point(320, 48);
			this.label13.Text = "实际输送量(t/h)：";
			this.realcapacity.Location = new Point(530, 45);
			this.realcapacity.Name = "realcapacity";
			this.realcapacity.Leave += new EventHandler(this.realcapacity_Leave);
			this.label3.AutoSize = true;
			this.label3.Location = new Point(320, 76);
			this.label3.Text = "水平投影长度(m)：";
			this.horizontal.Location = new Point(530, 73);
			this.horizontal.Name = "horizontal";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(320, 104);
			this.label4.Text = "提升高度(m)：";
			this.vertical.Location = new Point(530, 101);
			this.vertical.Name = "vertical";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(320, 132);
			this.label5.Text = "导料槽个数：";
			this.guidenumber.Location = new Point(530, 129);
			this.guidenumber.Name = "guidenumber";
			this.label20.AutoSize = true;
			this.label20.Location = new Point(320, 160);
			this.label20.Text = "卸料车个数：";
			this.dischargernumber.Location = new Point(530, 157);
			this.dischargernumber.Name = "dischargernumber";
			this.label16.AutoSize = true;
			this.label16.Location = new Point(320, 188);
			this.label16.Text = "刮泥板个数：";
			this.ploughnumber.Location = new Point(530, 185);
			this.ploughnumber.Name = "ploughnumber";
			this.label15.AutoSize = true;
			this.label15.Location = new Point(320, 216);
			this.label15.Text = "托辊类型：";
			this.rollertype.Items.AddRange(new object[] {"槽形托辊", "平形托辊"});
			this.rollertype.Location = new Point(530, 213);
			this.rollertype.Name = "rollertype";
			this.label10.AutoSize = true;
			this.label10.Location = new Point(320, 244);
			this.label10.Text = "空载运行功率系数：";
			this.factor_noload.Location = new Point(530, 241);
			this.factor_noload.Name = "factor_noload";
			this.label12.AutoSize = true;
			this.label12.Location = new Point(320, 272);
			this.label12.Text = "物料水平运行功率系数(×10⁻⁵)：";
			this.factor_ph.Location = new Point(530, 269);
			this.factor_ph.Name = "factor_ph";
			this.label11.AutoSize = true;
			this.label11.Location = new Point(320, 300);
			this.label11.Text = "附加功率系数：";
			this.factor_add.Location = new Point(530, 297);
			this.factor_add.Name = "factor_add";
			this.label14.AutoSize = true;
			this.label14.Location = new Point(320, 328);
			this.label14.Text = "功率备用系数：";
			this.factor_load.Location = new Point(530, 325);
			this.factor_load.Name = "factor_load";
			this.btn_power.Location = new Point(320, 360);
			this.btn_power.Name = "btn_power";
			this.btn_power.Size = new Size(120, 25);
			this.btn_power.Text = "计算功率和张力";
			this.btn_power.Click += new EventHandler(this.btn_power_Click);
			this.reset.Location = new Point(460, 360);
			this.reset.Name = "reset";
			this.reset.Size = new Size(120, 25);
			this.reset.Text = "重置";
			this.reset.Click += new EventHandler(this.reset_Click);
			this.result.Location = new Point(320, 395);
			this.result.Name = "result";
			this.result.Size = new Size(340, 80);
			this.ClientSize = new Size(680, 485);
			this.Controls.AddRange(new Control[] {
				this.label1, this.width, this.label2, this.velocity, this.label6, this.weight, this.label8, this.angle,
				this.label9, this.factor, this.btn_calc, this.btn_reset, this.label7, this.label19, this.linktd75,
				this.label17, this.label13, this.realcapacity, this.label3, this.horizontal, this.label4, this.vertical,
				this.label5, this.guidenumber, this.label20, this.dischargernumber, this.label16, this.ploughnumber,
				this.label15, this.rollertype, this.label10, this.factor_noload, this.label12, this.factor_ph,
				this.label11, this.factor_add, this.label14, this.factor_load, this.btn_power, this.reset, this.result});
			this.Name = "Form1";
			this.Text = "皮带机选型计算";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
