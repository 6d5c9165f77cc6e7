/*
 * Drives a real Form1 through the controls the designer named. Each test fills text boxes and
 * combo boxes, raises Leave and Click, then reads label7 or result back as text or as parsed
 * numbers. Power calls Capacity first, so the power inputs are checked against a computed
 * capacity. Message lets a test see a modal message box by closing it from a timer.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace 皮带机.Tests
{
	// 通过设计器连接的控件和事件驱动真实的 Form1
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Needed to reach the protected OnLeave and the message box's private text field.
		/// </summary>
		const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// xUnit builds a new instance for every test, so each test starts from an untouched form
		/// that Dispose releases.
		/// </summary>
		readonly Form1 form = new Form1();

		public Form1Tests() { form.Show(); }
		public void Dispose() { form.Dispose(); }

		string Text(string name) { return form.Controls[name].Text; }
		void Set(string name, string text) { form.Controls[name].Text = text; }
		void Pick(string name, int index) { ((ComboBox)form.Controls[name]).SelectedIndex = index; }
		/// <summary>
		/// OnLeave is called by reflection because a Leave event normally needs a real focus
		/// change; it runs the handlers the designer attached.
		/// </summary>
		void Leave(string name) { typeof(Control).GetMethod("OnLeave", Hidden).Invoke(form.Controls[name], new object[] { EventArgs.Empty }); }
		void Click(string name) { ((Button)form.Controls[name]).PerformClick(); }
		/// <summary>
		/// Pulls every unsigned decimal out of the text in order, e.g. 370.5856 from the capacity
		/// sentence; signs are dropped.
		/// </summary>
		float[] Numbers(string name) { return Regex.Matches(Text(name), @"\d+(\.\d+)?").Cast<Match>().Select(m => float.Parse(m.Value)).ToArray(); }

		// 执行动作，关闭它弹出的消息框并返回消息的文字（Mono 的 MessageBoxForm）
		string Message(Action action)
		{
			string text = null;
			// MessageBox.Show runs a modal loop that still fires this timer, so a tick can close
			// the box. The result is null if no box opened.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToArray())
				{
					text = (string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box);
					box.Close();
				}
			};
			timer.Start();
			action();
			timer.Stop();
			return text;
		}

		void Capacity(string factor)
		{
			// Index 2 picks 800 mm and index 3 picks 1.6 m/s.
			Pick("width", 2);
			Pick("velocity", 3);
			Set("weight", "1");
			Set("angle", "10");
			Leave("angle");
			Set("factor", factor);
			Click("btn_calc");
		}

		void Power(string real, string discharger, string plough, string guide, int roller)
		{
			Capacity("385");
			Set("realcapacity", real);
			Leave("realcapacity");
			Set("horizontal", "100");
			Set("vertical", "10");
			Set("dischargernumber", discharger);
			Set("ploughnumber", plough);
			Set("guidenumber", guide);
			Pick("rollertype", roller);
			Set("factor_noload", "0.01");
			Set("factor_ph", "4.8");
			Set("factor_add", "1.2");
			Set("factor_load", "1.3");
			Click("btn_power");
		}

		/// <summary>
		/// Accepts values within ±0.01% of the expected ones, to absorb float rounding.
		/// </summary>
		static void Near(float[] expected, float[] actual)
		{
			Assert.Equal(expected.Length, actual.Length);
			for (int i = 0; i < expected.Length; i++)
				Assert.InRange(actual[i], expected[i] * 0.9999f, expected[i] * 1.0001f);
		}

		[Fact]
		public void MainOpensTheWindowWithAllControlsAndFocusInWidth()
		{
			int count = 0;
			string focused = null;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				timer.Stop();
				// Main opens a second Form1, so the test's own form is skipped. Closing the new
				// one lets Main return.
				Form1 opened = Application.OpenForms.OfType<Form1>().First(f => f != form);
				count = opened.Controls.Count;
				focused = opened.ActiveControl.Name;
				opened.Close();
			};
			timer.Start();
			typeof(Form1).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			Assert.Equal(41, count);
			Assert.Equal("width", focused);
		}

		[Fact]
		public void CapacityButtonShowsTonsPerHour()
		{
			Capacity("385");
			// 385 × 0.8² × 0.94 × 1.6 × density 1 = 370.5856, where 0.94 is the factor the form
			// uses at 10°; at 6.2° it becomes 0.96.
			Assert.Equal("该带式输送机的输送能力为：" + 385 * 0.8f * 0.8f * 0.94f * 1.6f + "吨/小时。", Text("label7"));
			Near(new[] { 370.5856f }, Numbers("label7"));
			Set("angle", "6.2");
			Leave("angle");
			Click("btn_calc");
			Near(new[] { 385 * 0.64f * 0.96f * 1.6f }, Numbers("label7"));
		}

		[Fact]
		public void CapacityErrorsShowTheirMessagesAndNoResult()
		{
			Assert.Equal("请将数据输入完整！", Message(() => Capacity("")));
			Assert.Equal("请输入正确的数字！", Message(() => Capacity("x")));
			Set("angle", "x");
			Assert.Equal("请输入正确的数字！", Message(() => Leave("angle")));
			Set("angle", "30");
			Assert.Equal("皮带的倾角过大，请检查输入是否正确！", Message(() => Leave("angle")));
			Assert.Equal("", Text("label7"));
		}

		[Fact]
		public void PowerButtonShowsPowersAndTensions()
		{
			foreach (string discharger in new[] { "0", "" })
			{
				Power("300", discharger, "", "", 0);
				// A blank guide count is filled in as 2, and a blank discharger count gives the
				// same result as 0.
				Assert.Equal("2", Text("guidenumber"));
				// The second value is 1.3/0.88 times the first, and the third is 144/1.6 = 90
				// times it (13.476 × 90 = 1212.84).
				Near(new[] { 13.476f, 19.90773f, 1212.84f, 1552.464f }, Numbers("result"));
			}
		}

		[Fact]
		public void PowerCountsDischargerPloughsGuidesAndFlatIdlers()
		{
			// 卸料车 1：Hf=1，平形托辊 K4=1.11、Kp=0.9；刮泥板 2×Fp 0.5；导料槽 4：(4-2)×1.5×Fg 0.09
			Power("300", "1", "2", "4", 1);
			// Traced: 1.6 + 1.44 + 9.79524 = 12.83524; × 1.2 × 1.11 = 17.0965; adding 1 + 0.27
			// gives p ≈ 18.3665.
			float p = (1.6f + 1.44f + 0.00273f * 300 * 11.96f) * 1.2f * 1.11f + 1 + 0.27f;
			Near(new[] { p, 1.3f * p / 0.9f, 144 * p / 1.6f, 570 + 12 * 11.96f + 64 * p }, Numbers("result"));
		}

		[Fact]
		public void PowerErrorsShowTheirMessagesAndNoResult()
		{
			Array.ForEach(new[] { "realcapacity", "horizontal", "factor_noload", "factor_ph", "factor_load", "factor_add" }, name => Set(name, "1"));
			// The capacity group and vertical are still empty here.
			Assert.Equal("数据输入不完整，无法进行计算！", Message(() => Click("btn_power")));
			Capacity("385");
			Set("factor_ph", "x");
			Assert.Equal("请输入正确的数字！", Message(() => Click("btn_power")));
			Set("realcapacity", "x");
			Assert.Equal("请输入正确的数字！", Message(() => Leave("realcapacity")));
			Set("realcapacity", "400");
			// 400 t/h exceeds the 370.5856 t/h that Capacity("385") produced.
			Assert.Equal("皮带机的实际所需能力已经超过其最大输送能力，请检查输入是否正确！", Message(() => Leave("realcapacity")));
			Set("realcapacity", "");
			Assert.Equal("请先输入皮带机的实际输送量！", Message(() => Leave("realcapacity")));
			// After the prompt, an empty actual capacity is replaced by 0.
			Assert.Equal("0", Text("realcapacity"));
			Assert.Equal("", Text("result"));
		}

		[Fact]
		public void EachResetClearsOnlyItsOwnGroup()
		{
			string[] capacity = { "width", "velocity", "weight", "angle", "factor", "label7" };
			string[] power = { "realcapacity", "horizontal", "vertical", "guidenumber", "dischargernumber", "ploughnumber", "rollertype", "factor_noload", "factor_ph", "factor_add", "factor_load", "result" };
			Power("300", "1", "2", "4", 1);
			Click("btn_reset");
			Assert.All(capacity, name => Assert.Equal("", Text(name)));
			Assert.All(power, name => Assert.NotEqual("", Text(name)));
			Array.ForEach(capacity, name => Set(name, "1"));
			Click("reset");
			Assert.All(power, name => Assert.Equal("", Text(name)));
			Assert.All(capacity, name => Assert.Equal("1", Text(name)));
		}

		[Fact]
		public void Td75PageStandsBesideTheProgram()
		{
			// Looks for td75.htm in the folder of the built assembly, located through CodeBase.
			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath), "td75.htm")));
		}
	}
}
