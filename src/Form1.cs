/*
 * Windows Forms calculator for a belt conveyor, in two stages. The width and speed lists and the
 * angle box fill shared fields (B, V, Vf, K8, A, Af) as the user works through them, and
 * btn_calc_Click combines them into the capacity G. realcapacity_Leave accepts a required
 * throughput Q only if it does not exceed G. btn_power_Click then reads the traction inputs and
 * reuses B's text, V, W, K8 and Q to report shaft power, motor power and two tensions, so the
 * capacity stage must be completed first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace 皮带机
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox width;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox velocity;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox horizontal;
		private System.Windows.Forms.TextBox vertical;
		private System.Windows.Forms.TextBox guidenumber;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox factor_noload;
		private System.Windows.Forms.TextBox factor_add;
		private System.Windows.Forms.TextBox factor_ph;
		private System.Windows.Forms.TextBox realcapacity;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox factor_load;
		private System.Windows.Forms.ComboBox rollertype;
		private System.Windows.Forms.TextBox ploughnumber;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox dischargernumber;
		private System.Windows.Forms.Button reset;
		private System.Windows.Forms.Button btn_power;
		private System.Windows.Forms.Label result;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox weight;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox angle;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox factor;
		private System.Windows.Forms.Button btn_calc;
		private System.Windows.Forms.Label label7;

		/// <summary>
		/// Shared state between the handlers; each float starts at 0 and keeps its last value until
		/// the handler that owns it runs again.
		/// </summary>
		public float G;
		public float K;
		public float B;
		public float W;
		public float V;
		public float A;
		public float Af;
		public float Vf;
		/// <summary>
		/// wid and velo stay null until a width and a speed have been picked, which is what
		/// btn_power_Click checks.
		/// </summary>
		string wid;
		string velo;
		public float Q;
		public float Kf;
		public float K1;
		public float K2;
		public float K3;
		public float K4;
		public float K6;
		public float K7;
		public float K8;
		public float P1;
		public float P2;
		public float P;
		public float Hd;
		public float Kp;
		public float Fg;
		public float Fp;
		/// <summary>
		/// l, m and n are the counts of ploughs, guides and dischargers, and Hf is 1 only when
		/// dischargers exist; all are set by btn_power_Click.
		/// </summary>
		public int l;
		public int m;
		public int n;
		public int Hf;
		private System.Windows.Forms.Button btn_reset;
		private System.Windows.Forms.LinkLabel linktd75;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is released here.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop with the form as the main window.
			Application.Run(new Form1());
		}
		//选择要配置的皮带机的带宽
		
		private void width_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			wid=width.SelectedItem.ToString();
			// B is the selected width divided by 1000; for example 800 gives 0.8.
			B=float.Parse(wid)/1000;
		}
		//计算所选择配置的皮带机的输送能力

		private void btn_calc_Click(object sender, System.EventArgs e)
		{
			// Only presence is checked here; the numbers are parsed below.
			if(this.width.Text!=""&this.velocity.Text!=""&this.weight.Text!=""&this.angle.Text!=""&this.factor.Text!="")
			{
				try
				{
					K=float.Parse(factor.Text);
					W=float.Parse(weight.Text);
				}
				catch(FormatException)
				{
					MessageBox.Show("请输入正确的数字！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				// Zero passes this check; A comes from angle_Leave, not from the text box.
				if (K<0|W<0|A<0)
					MessageBox.Show("断面系数、带宽和带速不能为零和负数！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				else
				{
					// Af and Vf stay 0 until the angle has been left and a speed chosen, so G is
					// then 0. With K=400, B=0.8, W=1, Af=1, Vf=1 and V=2, G is 400*0.64*2 = 512.
					G=K*B*B*W*Af*Vf*V;
					label7.Text="该带式输送机的输送能力为："+G+"吨/小时。";
				}
			}
			else
				MessageBox.Show("请将数据输入完整！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		
		
		//选择皮带机的带速
		private void velocity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// V is parsed from the item text, while Vf and K8 depend only on the list position.
			velo=velocity.SelectedItem.ToString();
			V=float.Parse(velo);
			switch(this.velocity.SelectedIndex)
			{
				case 0:
					Vf=1;
					K8=128;
					break;
				case 1:
					Vf=1;
					K8=102;
					break;
				case 2:
					Vf=1;
					K8=82;
					break;
				case 3:
					Vf=1;
					K8=64;
					break;
				case 4:
					Vf=0.95f;
					K8=51;
					break;
				case 5:
					Vf=0.95f;
					K8=41;
					break;
				case 6:
					Vf=0.9f;
					K8=33;
					break;
				case 7:
					Vf=0.8f;
					K8=26;
					break;
				// An index outside 0 to 7, such as -1 after the selection is cleared, returns and
				// keeps the previous Vf and K8.
				default:
					return;
			}
		}
		//输入皮带机的倾角
		private void angle_Leave(object sender, System.EventArgs e)
		{
			// An empty box counts as an angle of 0.
			if(angle.Text=="")
				angle.Text="0";
			try
			{
				A=float.Parse(angle.Text);
			}
			catch(FormatException)
			{
				MessageBox.Show("请输入正确的数字！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				angle.ResetText();
				return;
			}
			// Above 25 only a warning is shown and Af keeps its previous value.
			if(A>25)
				MessageBox.Show("皮带的倾角过大，请检查输入是否正确！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			else
			{
				// Together with the next test this rounds A up to a whole number: 7.3 rounds to 7,
				// which is below 7.3, so ang2 is 8 and Af is 0.96; 7 and 7.6 give 7 and 8.
				float ang1=Convert.ToSingle(Math.Min(A,Math.Round(A,0)));
				int ang2;
				if(ang1<A)
					ang2=Convert.ToInt32(Math.Round(A,0))+1;
				else
					ang2=Convert.ToInt32(Math.Round(A,0));
				// A negative angle matches no case and leaves Af unchanged.
				switch(ang2)
				{
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
					case 6:
						Af=1;
						break;
					case 7:
					case 8:
						Af=0.96f;
						break;
					case 9:
					case 10:
						Af=0.94f;
						break;
					case 11:
					case 12:
						Af=0.92f;
						break;
					case 13:
					case 14:
						Af=0.9f;
						break;
					case 15:
					case 16:
						Af=0.88f;
						break;
					case 17:
					case 18:
						Af=0.85f;
						break;
					case 19:
					case 20:
						Af=0.81f;
						break;
					case 21:
					case 22:
						Af=0.76f;
						break;
					case 23:
					case 24:
						Af=0.74f;
						break;
					case 25:
						Af=0.72f;
						break;
				}
			}
		}
		//输入皮带机的实际输送量
		private void realcapacity_Leave(object sender, System.EventArgs e)
		{
			if(realcapacity.Text!="")
			{
				float b;
				try
				{
					b=float.Parse(realcapacity.Text);
				}
				catch(FormatException)
				{
					MessageBox.Show("请输入正确的数字！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					realcapacity.ResetText();
					return;
				}
				// Q is set only when the value is within the capacity G last calculated; otherwise
				// Q keeps its old value and focus goes back to the box.
				if(b<=G)
					Q=b;
				else
				{
					MessageBox.Show("皮带机的实际所需能力已经超过其最大输送能力，请检查输入是否正确！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					realcapacity.Focus();
				}
			}
			else
			{
				// An empty box is filled with 0 but Q is not updated on this pass.
				MessageBox.Show("请先输入皮带机的实际输送量！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				realcapacity.Text="0";
				realcapacity.Focus();
			}
		}
		//计算皮带机相关的牵引力参数
		private void btn_power_Click(object sender, System.EventArgs e)
		{
			// vertical, guidenumber, dischargernumber and ploughnumber may be empty; defaults are
			// filled in below.
			if(this.wid!=null&this.velo!=null&this.realcapacity.Text!=""&this.horizontal.Text!=""&this.factor_noload.Text!=""&this.factor_ph.Text!=""&this.factor_load.Text!=""&this.factor_add.Text!="")
			{
				try
				{
					//计算各项系数

					if(vertical.Text=="")
						vertical.Text="0";
					//设置导料槽个数
					if(guidenumber.Text=="")
					{
						m=2;
						guidenumber.Text="2";
					}
					else
						m=int.Parse(guidenumber.Text);
					//设置卸料器个数
					if(dischargernumber.Text==""||int.Parse(dischargernumber.Text)==0)
					{
						n=0;
						K4=1;
						Hf=0;
					}
					else
					{
						n=int.Parse(dischargernumber.Text);
						Hf=1;
					}
					//设置刮泥板个数
					if(ploughnumber.Text=="")
						l=0;
					else
						l=int.Parse(ploughnumber.Text);
					//选择托辊类型计算托辊质量换算系数
					if(rollertype.SelectedIndex<=0)
					{
						// The first roller type, or no selection, gives Kp 0.88; any other
						// selection gives 0.9. K4 exceeds 1 only when dischargers exist.
						Kp=0.88f;
						if(n>0)
							K4=1.16f;
					}
					else
					{
						Kp=0.9f;
						if(n>0)
							K4=1.11f;
					}
					//系数初始化
					float Le=float.Parse(horizontal.Text);

					float He=float.Parse(vertical.Text);

					float Kd=float.Parse(factor_load.Text);

					float KL=float.Parse(factor_noload.Text);
				
					float Kph=float.Parse(factor_ph.Text);
					// Kph is entered scaled up by 100000; for example 300 becomes 0.003.
					float Kph1=Kph/100000;

					// This local K3, not the K3 field, is used in P1.
					float K3=float.Parse(factor_add.Text);
				
					//计算系数
					switch((int)float.Parse(wid))
					{
						case 500:
							Fp=0.3f;
							Fg=0.08f;
							Hd=1.7f;
							K6=260;
							K7=6.5f;
							break;
						case 650:
							Fp=0.4f;
							Fg=0.08f;
							Hd=1.8f;
							K6=430;
							K7=9;
							break;
						case 800:
							Fp=0.5f;
							Fg=0.09f;
							Hd=1.96f;
							K6=570;
							K7=12;
							break;
						case 1000:
							Fp=1;
							Fg=0.1f;
							Hd=2.12f;
							K6=880;
							K7=18;
							break;
						case 1200:
							Fp=0.4f;
							Fg=0.115f;
							Hd=2.37f;
							K6=1200;
							K7=25;
							break;
						case 1400:
							Fp=0;
							Fg=0.18f;
							Hd=2.62f;
							K6=1600;
							K7=30;
							break;
					}
					//开始计算
					P1=(KL*Le*V+Kph1*Le*Q+0.00273f*Q*(He+Hd*Hf))*K3*K4;
					// Two guides add nothing; each guide beyond two adds 1.5*Fg, and each plough
					// adds Fp.
					P2=l*Fp+(m-2)*1.5f*Fg;
					P=P1+P2;
					// Pd scales P by Kd and divides by Kp.
					float Pd=Kd*P/Kp;
					//按不打滑条件计算出的张力
					float Sl=144*P/V;
					//按垂度条件计算出的张力
					float Sc=K6*W+K7*(He+Hd*Hf)+K8*P;
					string tep="传动滚筒的轴功率为："+P+"千瓦。\n";
					tep+="电动机功率为："+Pd+"千瓦。\n";
					tep+="按不打滑条件的最大张力："+Sl+"千克。\n";
					tep+="按垂度条件的最大张力："+Sc+"千克。";
					result.Text=tep;
				}
				catch(FormatException)
				{
					MessageBox.Show("请输入正确的数字！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			else
				MessageBox.Show("数据输入不完整，无法进行计算！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Clears the traction inputs and the result text; the numeric fields such as Q and P keep
		/// their values.
		/// </summary>
		private void reset_Click(object sender, System.EventArgs e)
		{
			realcapacity.ResetText();
			horizontal.ResetText();
			vertical.ResetText();
			guidenumber.ResetText();
			factor_noload.ResetText();
			factor_ph.ResetText();
			dischargernumber.ResetText();
			factor_load.ResetText();
			factor_add.ResetText();
			rollertype.ResetText();
			ploughnumber.ResetText();
			result.ResetText();
		}

		/// <summary>
		/// Clears the capacity inputs and text; B, V, A, G and the other fields keep their values.
		/// </summary>
		private void btn_reset_Click(object sender, System.EventArgs e)
		{
			width.ResetText();
			velocity.ResetText();
			weight.ResetText();
			angle.ResetText();
			factor.ResetText();
			label7.ResetText();
		}

		private void linktd75_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Asks the shell to open td75.htm, resolved against the working directory.
			System.Diagnostics.Process.Start("td75.htm");
		}
	}
}
