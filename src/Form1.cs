using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using StageKit;

namespace BackgroundWorker
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Button redCircle;
		private System.Windows.Forms.Button blueCircle;
		private System.ComponentModel.BackgroundWorker backgroundWorker2;
		private System.Windows.Forms.Button strobeSlow;
		private System.Windows.Forms.Button strobeMiddle;
		private System.Windows.Forms.Button strobeFast;
		private System.Windows.Forms.Button strobeFaster;
		private System.Windows.Forms.Button strobeOff;
		private System.Windows.Forms.Button greenCircle;
		private System.Windows.Forms.Button yellowCircle;
		private System.Windows.Forms.Button offCircle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button fogOn;
		private System.Windows.Forms.Button fogOff;
		private System.Windows.Forms.Button killAll;
		private System.ComponentModel.BackgroundWorker backgroundWorker3;
		private System.ComponentModel.BackgroundWorker backgroundWorker4;
		private System.Windows.Forms.Button reverseCircle;
		private System.Windows.Forms.Button slowCircle;
		private System.Windows.Forms.Button fastCircle;
		private System.Windows.Forms.TextBox strobeStatus;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button ledRandRed;
		private System.ComponentModel.BackgroundWorker backgroundLEDRandRed;
		private System.Windows.Forms.Button ledRandBlue;
		private System.Windows.Forms.Button ledRandGreen;
		private System.Windows.Forms.Button ledRandYellow;
		private System.ComponentModel.BackgroundWorker backgroundLEDRandBlue;
		private System.ComponentModel.BackgroundWorker backgroundLEDRandGreen;
		private System.ComponentModel.BackgroundWorker backgroundLEDRandYellow;
		private System.Windows.Forms.Button fog1Sec;
		private System.Windows.Forms.Button fog3Sec;
		private System.Windows.Forms.Button fog5Sec;
		private System.ComponentModel.BackgroundWorker backgroundFog;
		private System.Windows.Forms.TextBox fogStatus;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox ledTime;
		private System.Windows.Forms.Label label6;
		private StageKit.StageKitController controller;

		private StageKit.LedDisplay display;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.redCircle = new System.Windows.Forms.Button();
			this.blueCircle = new System.Windows.Forms.Button();
			this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
			this.strobeSlow = new System.Windows.Forms.Button();
			this.strobeMiddle = new System.Windows.Forms.Button();
			this.strobeFast = new System.Windows.Forms.Button();
			this.strobeFaster = new System.Windows.Forms.Button();
			this.strobeOff = new System.Windows.Forms.Button();
			this.greenCircle = new System.Windows.Forms.Button();
			this.yellowCircle = new System.Windows.Forms.Button();
			this.offCircle = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.fogOn = new System.Windows.Forms.Button();
			this.fogOff = new System.Windows.Forms.Button();
			this.killAll = new System.Windows.Forms.Button();
			this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
			this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
			this.reverseCircle = new System.Windows.Forms.Button();
			this.slowCircle = new System.Windows.Forms.Button();
			this.fastCircle = new System.Windows.Forms.Button();
			this.strobeStatus = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.ledRandRed = new System.Windows.Forms.Button();
			this.backgroundLEDRandRed = new System.ComponentModel.BackgroundWorker();
			this.ledRandBlue = new System.Windows.Forms.Button();
			this.ledRandGreen = new System.Windows.Forms.Button();
			this.ledRandYellow = new System.Windows.Forms.Button();
			this.backgroundLEDRandBlue = new System.ComponentModel.BackgroundWorker();
			this.backgroundLEDRandGreen = new System.ComponentModel.BackgroundWorker();
			this.backgroundLEDRandYellow = new System.ComponentModel.BackgroundWorker();
			this.fog1Sec = new System.Windows.Forms.Button();
			this.fog3Sec = new System.Windows.Forms.Button();
			this.fog5Sec = new System.Windows.Forms.Button();
			this.backgroundFog = new System.ComponentModel.BackgroundWorker();
			this.fogStatus = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ledTime = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// redCircle
			// 
			this.redCircle.Location = new System.Drawing.Point(13, 31);
			this.redCircle.Name = "redCircle";
			this.redCircle.Size = new System.Drawing.Size(75, 23);
			this.redCircle.TabIndex = 4;
			this.redCircle.Text = "Red Circle";
			this.redCircle.UseVisualStyleBackColor = true;
			this.redCircle.Click += new System.EventHandler(this.redCircle_Click);
			// 
			// blueCircle
			// 
			this.blueCircle.Location = new System.Drawing.Point(94, 31);
			this.blueCircle.Name = "blueCircle";
			this.blueCircle.Size = new System.Drawing.Size(75, 23);
			this.blueCircle.TabIndex = 5;
			this.blueCircle.Text = "Blue Circle";
			this.blueCircle.UseVisualStyleBackColor = true;
			this.blueCircle.Click += new System.EventHandler(this.blueCircle_Click);
			// 
			// backgroundWorker2
			// 
			this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
			// 
			// strobeSlow
			// 
			this.strobeSlow.Location = new System.Drawing.Point(13, 127);
			this.strobeSlow.Name = "strobeSlow";
			this.strobeSlow.Size = new System.Drawing.Size(75, 23);
			this.strobeSlow.TabIndex = 6;
			this.strobeSlow.Text = "Slow";
			this.strobeSlow.UseVisualStyleBackColor = true;
			this.strobeSlow.Click += new System.EventHandler(this.strobeSlow_Click);
			// 
			// strobeMiddle
			// 
			this.strobeMiddle.Location = new System.Drawing.Point(95, 127);
			this.strobeMiddle.Name = "strobeMiddle";
			this.strobeMiddle.Size = new System.Drawing.Size(75, 23);
			this.strobeMiddle.TabIndex = 7;
			this.strobeMiddle.Text = "Medium";
			this.strobeMiddle.UseVisualStyleBackColor = true;
			this.strobeMiddle.Click += new System.EventHandler(this.strobeMiddle_Click);
			// 
			// strobeFast
			// 
			this.strobeFast.Location = new System.Drawing.Point(177, 127);
			this.strobeFast.Name = "strobeFast";
			this.strobeFast.Size = new System.Drawing.Size(75, 23);
			this.strobeFast.TabIndex = 8;
			this.strobeFast.Text = "Fast";
			this.strobeFast.UseVisualStyleBackColor = true;
			this.strobeFast.Click += new System.EventHandler(this.strobeFast_Click);
			// 
			// strobeFaster
			// 
			this.strobeFaster.Location = new System.Drawing.Point(258, 127);
			this.strobeFaster.Name = "strobeFaster";
			this.strobeFaster.Size = new System.Drawing.Size(75, 23);
			this.strobeFaster.TabIndex = 9;
			this.strobeFaster.Text = "Faster";
			this.strobeFaster.UseVisualStyleBackColor = true;
			this.strobeFaster.Click += new System.EventHandler(this.strobeFaster_Click);
			// 
			// strobeOff
			// 
			this.strobeOff.Location = new System.Drawing.Point(338, 127);
			this.strobeOff.Name = "strobeOff";
			this.strobeOff.Size = new System.Drawing.Size(75, 23);
			this.strobeOff.TabIndex = 10;
			this.strobeOff.Text = "Off";
			this.strobeOff.UseVisualStyleBackColor = true;
			this.strobeOff.Click += new System.EventHandler(this.strobeOff_Click);
			// 
			// greenCircle
			// 
			this.greenCircle.Location = new System.Drawing.Point(176, 31);
			this.greenCircle.Name = "greenCircle";
			this.greenCircle.Size = new System.Drawing.Size(75, 23);
			this.greenCircle.TabIndex = 11;
			this.greenCircle.Text = "Green Circle";
			this.greenCircle.UseVisualStyleBackColor = true;
			this.greenCircle.Click += new System.EventHandler(this.greenCircle_Click);
			// 
			// yellowCircle
			// 
			this.yellowCircle.Location = new System.Drawing.Point(258, 31);
			this.yellowCircle.Name = "yellowCircle";
			this.yellowCircle.Size = new System.Drawing.Size(75, 23);
			this.yellowCircle.TabIndex = 12;
			this.yellowCircle.Text = "Yellow Circle";
			this.yellowCircle.UseVisualStyleBackColor = true;
			this.yellowCircle.Click += new System.EventHandler(this.yellowCircle_Click);
			// 
			// offCircle
			// 
			this.offCircle.Location = new System.Drawing.Point(338, 7);
			this.offCircle.Name = "offCircle";
			this.offCircle.Size = new System.Drawing.Size(74, 23);
			this.offCircle.TabIndex = 13;
			this.offCircle.Text = "All Off";
			this.offCircle.UseVisualStyleBackColor = true;
			this.offCircle.Click += new System.EventHandler(this.offCircle_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label1.Location = new System.Drawing.Point(13, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "LED Lights";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label2.Location = new System.Drawing.Point(10, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 16);
			this.label2.TabIndex = 15;
			this.label2.Text = "Strobe Light";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label3.Location = new System.Drawing.Point(13, 167);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 16);
			this.label3.TabIndex = 16;
			this.label3.Text = "Fog Machine";
			// 
			// fogOn
			// 
			this.fogOn.Location = new System.Drawing.Point(13, 195);
			this.fogOn.Name = "fogOn";
			this.fogOn.Size = new System.Drawing.Size(75, 23);
			this.fogOn.TabIndex = 17;
			this.fogOn.Text = "On";
			this.fogOn.UseVisualStyleBackColor = true;
			this.fogOn.Click += new System.EventHandler(this.fogOn_Click);
			// 
			// fogOff
			// 
			this.fogOff.Location = new System.Drawing.Point(338, 195);
			this.fogOff.Name = "fogOff";
			this.fogOff.Size = new System.Drawing.Size(75, 23);
			this.fogOff.TabIndex = 18;
			this.fogOff.Text = "Off";
			this.fogOff.UseVisualStyleBackColor = true;
			this.fogOff.Click += new System.EventHandler(this.fogOff_Click);
			// 
			// killAll
			// 
			this.killAll.Location = new System.Drawing.Point(13, 224);
			this.killAll.Name = "killAll";
			this.killAll.Size = new System.Drawing.Size(400, 57);
			this.killAll.TabIndex = 19;
			this.killAll.Text = "Kill All Power";
			this.killAll.UseVisualStyleBackColor = true;
			this.killAll.Click += new System.EventHandler(this.killAll_Click);
			// 
			// backgroundWorker3
			// 
			this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
			// 
			// backgroundWorker4
			// 
			this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker4_DoWork);
			// 
			// reverseCircle
			// 
			this.reverseCircle.Location = new System.Drawing.Point(338, 31);
			this.reverseCircle.Name = "reverseCircle";
			this.reverseCircle.Size = new System.Drawing.Size(74, 23);
			this.reverseCircle.TabIndex = 20;
			this.reverseCircle.Text = "Reverse";
			this.reverseCircle.UseVisualStyleBackColor = true;
			this.reverseCircle.Click += new System.EventHandler(this.reverseCircle_Click);
			// 
			// slowCircle
			// 
			this.slowCircle.Location = new System.Drawing.Point(94, 7);
			this.slowCircle.Name = "slowCircle";
			this.slowCircle.Size = new System.Drawing.Size(75, 23);
			this.slowCircle.TabIndex = 21;
			this.slowCircle.Text = "<Slow Down";
			this.slowCircle.UseVisualStyleBackColor = true;
			this.slowCircle.Click += new System.EventHandler(this.slowCircle_Click);
			// 
			// fastCircle
			// 
			this.fastCircle.Location = new System.Drawing.Point(177, 7);
			this.fastCircle.Name = "fastCircle";
			this.fastCircle.Size = new System.Drawing.Size(75, 23);
			this.fastCircle.TabIndex = 22;
			this.fastCircle.Text = "Speed Up>";
			this.fastCircle.UseVisualStyleBackColor = true;
			this.fastCircle.Click += new System.EventHandler(this.fastCircle_Click);
			// 
			// strobeStatus
			// 
			this.strobeStatus.Location = new System.Drawing.Point(319, 101);
			this.strobeStatus.Name = "strobeStatus";
			this.strobeStatus.ReadOnly = true;
			this.strobeStatus.Size = new System.Drawing.Size(53, 20);
			this.strobeStatus.TabIndex = 23;
			this.strobeStatus.Text = "Off";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label4.Location = new System.Drawing.Point(255, 101);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 13);
			this.label4.TabIndex = 24;
			this.label4.Text = "Currently:";
			// 
			// ledRandRed
			// 
			this.ledRandRed.Location = new System.Drawing.Point(13, 61);
			this.ledRandRed.Name = "ledRandRed";
			this.ledRandRed.Size = new System.Drawing.Size(75, 23);
			this.ledRandRed.TabIndex = 25;
			this.ledRandRed.Text = "Rand Reds";
			this.ledRandRed.UseVisualStyleBackColor = true;
			this.ledRandRed.Click += new System.EventHandler(this.ledRandRed_Click);
			// 
			// backgroundLEDRandRed
			// 
			this.backgroundLEDRandRed.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundLEDRandRed_DoWork);
			// 
			// ledRandBlue
			// 
			this.ledRandBlue.Location = new System.Drawing.Point(94, 61);
			this.ledRandBlue.Name = "ledRandBlue";
			this.ledRandBlue.Size = new System.Drawing.Size(75, 23);
			this.ledRandBlue.TabIndex = 26;
			this.ledRandBlue.Text = "Rand Blue";
			this.ledRandBlue.UseVisualStyleBackColor = true;
			this.ledRandBlue.Click += new System.EventHandler(this.ledRandBlue_Click);
			// 
			// ledRandGreen
			// 
			this.ledRandGreen.Location = new System.Drawing.Point(177, 61);
			this.ledRandGreen.Name = "ledRandGreen";
			this.ledRandGreen.Size = new System.Drawing.Size(75, 23);
			this.ledRandGreen.TabIndex = 27;
			this.ledRandGreen.Text = "Rand Green";
			this.ledRandGreen.UseVisualStyleBackColor = true;
			this.ledRandGreen.Click += new System.EventHandler(this.ledRandGreen_Click);
			// 
			// ledRandYellow
			// 
			this.ledRandYellow.Location = new System.Drawing.Point(259, 61);
			this.ledRandYellow.Name = "ledRandYellow";
			this.ledRandYellow.Size = new System.Drawing.Size(75, 23);
			this.ledRandYellow.TabIndex = 28;
			this.ledRandYellow.Text = "Rand Yellow";
			this.ledRandYellow.UseVisualStyleBackColor = true;
			this.ledRandYellow.Click += new System.EventHandler(this.ledRandYellow_Click);
			// 
			// backgroundLEDRandBlue
			// 
			this.backgroundLEDRandBlue.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundLEDRandBlue_DoWork);
			// 
			// backgroundLEDRandGreen
			// 
			this.backgroundLEDRandGreen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundLEDRandGreen_DoWork);
			// 
			// backgroundLEDRandYellow
			// 
			this.backgroundLEDRandYellow.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundLEDRandYellow_DoWork);
			// 
			// fog1Sec
			// 
			this.fog1Sec.Location = new System.Drawing.Point(95, 195);
			this.fog1Sec.Name = "fog1Sec";
			this.fog1Sec.Size = new System.Drawing.Size(75, 23);
			this.fog1Sec.TabIndex = 29;
			this.fog1Sec.Text = "1 Sec Burst";
			this.fog1Sec.UseVisualStyleBackColor = true;
			this.fog1Sec.Click += new System.EventHandler(this.fog1Sec_Click);
			// 
			// fog3Sec
			// 
			this.fog3Sec.Location = new System.Drawing.Point(176, 195);
			this.fog3Sec.Name = "fog3Sec";
			this.fog3Sec.Size = new System.Drawing.Size(75, 23);
			this.fog3Sec.TabIndex = 30;
			this.fog3Sec.Text = "3 Sec Burst";
			this.fog3Sec.UseVisualStyleBackColor = true;
			this.fog3Sec.Click += new System.EventHandler(this.fog3Sec_Click);
			// 
			// fog5Sec
			// 
			this.fog5Sec.Location = new System.Drawing.Point(258, 195);
			this.fog5Sec.Name = "fog5Sec";
			this.fog5Sec.Size = new System.Drawing.Size(75, 23);
			this.fog5Sec.TabIndex = 31;
			this.fog5Sec.Text = "5 Sec Burst";
			this.fog5Sec.UseVisualStyleBackColor = true;
			this.fog5Sec.Click += new System.EventHandler(this.fog5Sec_Click);
			// 
			// backgroundFog
			// 
			this.backgroundFog.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundFog_DoWork);
			this.backgroundFog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundFog_RunWorkerCompleted);
			// 
			// fogStatus
			// 
			this.fogStatus.Location = new System.Drawing.Point(312, 169);
			this.fogStatus.Name = "fogStatus";
			this.fogStatus.ReadOnly = true;
			this.fogStatus.Size = new System.Drawing.Size(53, 20);
			this.fogStatus.TabIndex = 32;
			this.fogStatus.Text = "Off";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label5.Location = new System.Drawing.Point(255, 169);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 33;
			this.label5.Text = "Currently:";
			// 
			// ledTime
			// 
			this.ledTime.Location = new System.Drawing.Point(258, 8);
			this.ledTime.Name = "ledTime";
			this.ledTime.ReadOnly = true;
			this.ledTime.Size = new System.Drawing.Size(35, 20);
			this.ledTime.TabIndex = 34;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label6.Location = new System.Drawing.Point(299, 12);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(20, 13);
			this.label6.TabIndex = 35;
			this.label6.Text = "ms";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DimGray;
			this.ClientSize = new System.Drawing.Size(424, 295);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ledTime);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.fogStatus);
			this.Controls.Add(this.fog5Sec);
			this.Controls.Add(this.fog3Sec);
			this.Controls.Add(this.fog1Sec);
			this.Controls.Add(this.ledRandYellow);
			this.Controls.Add(this.ledRandGreen);
			this.Controls.Add(this.ledRandBlue);
			this.Controls.Add(this.ledRandRed);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.strobeStatus);
			this.Controls.Add(this.fastCircle);
			this.Controls.Add(this.slowCircle);
			this.Controls.Add(this.reverseCircle);
			this.Controls.Add(this.killAll);
			this.Controls.Add(this.fogOff);
			this.Controls.Add(this.fogOn);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.offCircle);
			this.Controls.Add(this.yellowCircle);
			this.Controls.Add(this.greenCircle);
			this.Controls.Add(this.strobeOff);
			this.Controls.Add(this.strobeFaster);
			this.Controls.Add(this.strobeFast);
			this.Controls.Add(this.strobeMiddle);
			this.Controls.Add(this.strobeSlow);
			this.Controls.Add(this.blueCircle);
			this.Controls.Add(this.redCircle);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "Rock Band Stage Kit";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;
		private bool redCircleOn = false;
		private bool blueCircleOn = false;
		private bool greenCircleOn = false;
		private bool yellowCircleOn = false;
		/// <summary>
		/// Indexed 0 red, 1 blue, 2 yellow, 3 green, the same as coRandLED. Yellow uses
		/// backgroundWorker3 and green uses backgroundWorker4. An entry is true while that colour's
		/// circle worker is running.
		/// </summary>
		private bool[] coAlready = new bool[4];

		/// <summary>
		/// Each entry is the run flag of that colour's random worker. Clearing it makes the worker
		/// leave its loop and switch the colour off.
		/// </summary>
		private bool[] coRandLED = new bool[4]; //red, blue, yellow, green

		/// <summary>
		/// Delay in ms per LED step of the spin. The speed buttons keep it in steps of 10 between 0
		/// and 500.
		/// </summary>
		private int spinTime = 50; //spin lights at first level		

		System.Random RandomClass = new System.Random();

		//fog
		private int fogOnTime = 0;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//			
			InitializeComponent();			

			//
			// Constructor to define all of the necessary feature, strobes and fog machine
			//
			controller = new StageKitController(1);		
			// One display object is shared by all colour workers, each changing only its own
			// colour's LEDs before sending it.
			display = new StageKit.LedDisplay();
			ledTime.Text = spinTime.ToString();
		}
		

		/// <summary>
		/// Spin the lights in a circle at a speed based on user input
		/// </summary>
		/// <param name="color"></param>
		/// <param name="delay"></param>
		public void lightsSpin(LedColor color, int delay) {
			// One call is a full sweep of 16 steps, eight LEDs turning on and then eight turning
			// off, each followed by a delay ms wait. A revolution therefore takes 16 * delay ms, which is
			// 800 ms at the starting 50. It always ends with all eight LEDs of the colour off.
			color.Led1 = true;
			// The whole shared display is sent, so every step also pushes whatever the other
			// colour workers have set.
			controller.DisplayLeds(display); // show the circle
			System.Threading.Thread.Sleep(delay); //wait for next, two can be shortened if delay is too good
			color.Led2 = true;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led3 = true;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led4 = true;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led5 = true;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led6 = true;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led7 = true;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led8 = true;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led1 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led2 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led3 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led4 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led5 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led6 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led7 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
			color.Led8 = false;
			controller.DisplayLeds(display);
			System.Threading.Thread.Sleep(delay);
		}


		private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{		
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Submit button for red spin, check to see if it is allowed to spin and what methods are on for rand
		/// </summary>
		private void redCircle_Click(object sender, System.EventArgs e)
		{
			//Turn off Random for Red
			coRandLED[0] = false;
			// If the flag is toggled off and back on while the last sweep is still running,
			// coAlready is still true. No new worker starts, and the running loop sees the flag
			// true and keeps going.
			redCircleOn = !redCircleOn;

			//dont run /turn off if worker is already spinning
			if (redCircleOn && coAlready[0] == false)
			{
				backgroundWorker1.RunWorkerAsync();
				coAlready[0] = true;
			}			
		}

		/// <summary>
		/// Submit button for blue spin, check to see if it is allowed to spin and what methods are on for rand
		/// </summary>
		private void blueCircle_Click(object sender, System.EventArgs e)
		{
			coRandLED[1] = false;
			blueCircleOn = !blueCircleOn;

			//dont run /turn off if worker is already spinning
			if (blueCircleOn && coAlready[1] == false)
			{
				backgroundWorker2.RunWorkerAsync();	
				coAlready[1] = true;
			}
		}

		/// <summary>
		/// Submit button for green spin, check to see if it is allowed to spin and what methods are on for rand
		/// </summary>
		private void greenCircle_Click(object sender, System.EventArgs e)
		{
			coRandLED[3] = false;
			greenCircleOn = !greenCircleOn;

			//dont run /turn off if worker is already spinning
			if (greenCircleOn == true && coAlready[3] == false)
			{
				backgroundWorker4.RunWorkerAsync();
				coAlready[3] = true;
			}
		}
		/// <summary>
		/// Submit button for yellow spin, check to see if it is allowed to spin and what methods are on for rand
		/// </summary>
		private void yellowCircle_Click(object sender, System.EventArgs e)
		{
			coRandLED[2] = false;
			yellowCircleOn = !yellowCircleOn;

			//dont run /turn off if worker is already spinning
			if (yellowCircleOn == true && coAlready[2] == false)
			{
				backgroundWorker3.RunWorkerAsync();
				coAlready[2] = true;
			}
		}
		/// <summary>
		/// Main code for backgroundworker2, blue circle
		/// </summary>
		private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The flag is read only between whole sweeps. Turning blue off lets the current
			// revolution finish first, and a changed spinTime takes effect from the next
			// revolution.
			while (blueCircleOn == true) 
			{
				lightsSpin(display.BlueLedArray, spinTime);
			}

			// Cleared only after the loop ends. Until then the click handlers do not start this
			// worker again, since RunWorkerAsync on a busy worker throws.
			coAlready[1] = false;	
		}
		/// <summary>
		/// Main code for backgroundworker1, red circle
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			while (redCircleOn == true) 
			{
				lightsSpin(display.RedLedArray, spinTime);				
			}

			coAlready[0] = false;
		}
		/// <summary>
		/// Main code for backgroundworker3, yellow circle
		/// </summary>
		private void backgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			while (yellowCircleOn == true) 
			{
				lightsSpin(display.YellowLedArray, spinTime);
			}

			coAlready[2] = false;
		}
		/// <summary>
		/// Main code for backgroundworker4, green circle
		/// </summary>
		private void backgroundWorker4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			//Loop a circle from led1-led8
			while (greenCircleOn == true) 
			{
				lightsSpin(display.GreenLedArray, spinTime);
			}

			coAlready[3] = false;
		}
		/// <summary>
		/// Submit button to invert all circles and start the ones that are now on
		/// </summary>
		private void reverseCircle_Click(object sender, System.EventArgs e)
		{
			// Random modes are stopped before the circle flags are inverted.
			coRandLED[1] = false;
			coRandLED[0] = false;
			coRandLED[2] = false;
			coRandLED[3] = false;

			//invert all circles
			yellowCircleOn = !yellowCircleOn;
			// Each colour flips on its own. A colour whose circle was off, including one that was
			// in random mode, starts spinning, and a spinning one stops after its sweep.
			greenCircleOn = !greenCircleOn;
			redCircleOn = !redCircleOn;
			blueCircleOn = !blueCircleOn;

			//start the circle motions again
			if (redCircleOn && coAlready[0] == false)
			{
				backgroundWorker1.RunWorkerAsync();
				coAlready[0] = true;
			}	
			if (blueCircleOn && coAlready[1] == false)
			{
				backgroundWorker2.RunWorkerAsync();	
				coAlready[1] = true;
			}	
			if (yellowCircleOn == true && coAlready[2] == false)
			{
				backgroundWorker3.RunWorkerAsync();
				coAlready[2] = true;
			}		
			if (greenCircleOn == true && coAlready[3] == false)
			{
				backgroundWorker4.RunWorkerAsync();
				coAlready[3] = true;
			}				
		}
		/// <summary>
		/// Submit button that slows down speed by 10 MS
		/// </summary>
		private void slowCircle_Click(object sender, System.EventArgs e)
		{
			// Caps at 500: from 490 one click gives 500, and further clicks leave it there.
			if (spinTime < 500)
				spinTime = spinTime + 10;

			ledTime.Text = spinTime.ToString();
		}
		/// <summary>
		/// Submit button that lowers time by 10 MS
		/// </summary>
		private void fastCircle_Click(object sender, System.EventArgs e)
		{
			// The floor is 0, reached from 10, after which each step waits Sleep(0).
			if (spinTime > 0)
				spinTime = spinTime - 10;

			ledTime.Text = spinTime.ToString();
		}
		/// <summary>
		/// Strobe light methods, set StrobeSpeed to values defined in StageKit
		/// </summary>
		private void strobeSlow_Click(object sender, System.EventArgs e)
		{
			
				// Strobe state is held only by the controller; strobeStatus just shows the last
				// strobe button pressed.
				controller.TurnStrobeOn(StrobeSpeed.Slow);
				strobeStatus.Text = "Slow";
			
		}
		private void strobeMiddle_Click(object sender, System.EventArgs e)
		{
			
				controller.TurnStrobeOn(StrobeSpeed.Medium);
				strobeStatus.Text = "Medium";
			
		}
		private void strobeFast_Click(object sender, System.EventArgs e)
		{
			
				controller.TurnStrobeOn(StrobeSpeed.Fast);
				strobeStatus.Text = "Fast";		
			
		}
		private void strobeFaster_Click(object sender, System.EventArgs e)
		{
			
				controller.TurnStrobeOn(StrobeSpeed.Fastest);
				strobeStatus.Text = "Fastest";		
			
		}
		private void strobeOff_Click(object sender, System.EventArgs e)
		{
			
				controller.TurnStrobeOff();
				strobeStatus.Text = "Off";
			
		}
		/// <summary>
		/// Submit button to turn off all lights and strobe lights
		/// </summary>
		private void killAll_Click(object sender, System.EventArgs e)
		{
			//SHUT IT DOWN
			yellowCircleOn = false;
			// Circle workers stop after finishing their current sweep and random workers after
			// their current toggle, each leaving its colour off.
			greenCircleOn = false;
			redCircleOn = false;
			blueCircleOn = false;
			coRandLED[0] = false;
			coRandLED[1] = false;
			coRandLED[2] = false;
			coRandLED[3] = false;

			controller.TurnStrobeOff();

			//fog methods
			fogOnTime = 0;
			// With fogOnTime at 0, any burst worker exits after its current sleep and does not
			// turn fog back on.
			controller.TurnFogOff();
		}

		/// <summary>
		/// Submit button to turn off all lights and rand LEDS
		/// </summary>
		private void offCircle_Click(object sender, System.EventArgs e)
		{
			// Leaves the strobe and fog machine as they are.
			coRandLED[0] = false;
			coRandLED[1] = false;
			coRandLED[2] = false;
			coRandLED[3] = false;

			yellowCircleOn = false;
			greenCircleOn = false;
			redCircleOn = false;
			blueCircleOn = false;
		}
		/// <summary>
		/// Submit button to turn on random red, does not go past current spin speed. 
		/// omit any other LED lights
		/// </summary>
		private void ledRandRed_Click(object sender, System.EventArgs e)
		{
			// Clears the red circle flag so a running spin worker exits after its current sweep;
			// both modes drive the same red LEDs.
			redCircleOn = false;
			coRandLED[0] = !coRandLED[0];
			if (coRandLED[0] == true)
			{
				// Started only when the toggle turns random mode on; turning it off just clears
				// the flag.
				backgroundLEDRandRed.RunWorkerAsync();
			}			
		}
		/// <summary>
		/// Toggles one randomly chosen LED of the given color
		/// </summary>
		/// <param name="color"></param>
		public void randLightOn(LedColor color) {
			// The upper bound of Next is exclusive, so this yields 1 to 8, and the final else
			// handles 8.
			int randomNumber = RandomClass.Next(1, 9); //get random number from 1-8
			// The pause per toggle is fixed and does not use spinTime, so each pass of a random
			// worker takes at least 10 ms whatever the spin speed.
			int thisArbitraryTime = 10; // short time after button routes

			if (randomNumber == 1) { 
				color.Led1 = !color.Led1; //toggle LED
				controller.DisplayLeds(display); // show LED
				System.Threading.Thread.Sleep(thisArbitraryTime);
			} else {
				if (randomNumber == 2) {
					color.Led2 = !color.Led2;
					controller.DisplayLeds(display);
					System.Threading.Thread.Sleep(thisArbitraryTime);
				} else {
					if (randomNumber == 3) {
						color.Led3 = !color.Led3;
						controller.DisplayLeds(display);
						System.Threading.Thread.Sleep(thisArbitraryTime);
					} else {
						if (randomNumber == 4) {
							color.Led4 = !color.Led4;
							controller.DisplayLeds(display);
							System.Threading.Thread.Sleep(thisArbitraryTime);
						} else {
							if (randomNumber == 5) {
								color.Led5 = !color.Led5;
								controller.DisplayLeds(display);
								System.Threading.Thread.Sleep(thisArbitraryTime);
							} else {
								if (randomNumber == 6){
									color.Led6 = !color.Led6;
									controller.DisplayLeds(display);
									System.Threading.Thread.Sleep(thisArbitraryTime);
								} else {
									if (randomNumber == 7) {
										color.Led7 = !color.Led7;
										controller.DisplayLeds(display);
										System.Threading.Thread.Sleep(thisArbitraryTime);
									} else {
										color.Led8 = !color.Led8;
										controller.DisplayLeds(display);
										System.Threading.Thread.Sleep(thisArbitraryTime);
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Turns off any random LEDs, as oppossed to turning off all LEDS
		/// </summary>
		/// <param name="color"></param>
		public void killAllColor(LedColor color) {
			color.Led1 = true;
			color.Led2 = true;
			color.Led3 = true;
			color.Led4 = true;
			color.Led5 = true;
			color.Led6 = true;
			color.Led7 = true;
			color.Led8 = true;
			color.Led1 = false;
			color.Led2 = false;
			color.Led3 = false;
			color.Led4 = false;
			color.Led5 = false;
			color.Led6 = false;
			color.Led7 = false;
			color.Led8 = false;
			// Only the final false values are sent, in a single send, so the whole colour goes
			// dark at once.
			controller.DisplayLeds(display);
		}

		/// <summary>
		/// Red random LED code
		/// </summary>
		private void backgroundLEDRandRed_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			while (coRandLED[0] == true) 
			{
				randLightOn(display.RedLedArray); //run until user turns off
			}
			// Runs once the flag is cleared, so stopping random mode always leaves red fully off.
			killAllColor(display.RedLedArray); //turn the color off when stopped
		}
		/// <summary>
		/// Blue random LED code
		/// </summary>
		private void backgroundLEDRandBlue_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			while (coRandLED[1] == true) 
			{
				randLightOn(display.BlueLedArray);
			}
			killAllColor(display.BlueLedArray);
		}
		/// <summary>
		/// Green random LED code
		/// </summary>
		private void backgroundLEDRandGreen_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			while (coRandLED[3] == true) 
			{
				randLightOn(display.GreenLedArray);
			}
			killAllColor(display.GreenLedArray);
		}
		/// <summary>
		///Yellow random LED code
		/// </summary>
		private void backgroundLEDRandYellow_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			while (coRandLED[2] == true) 
			{
				randLightOn(display.YellowLedArray);
			}
			killAllColor(display.YellowLedArray);
		}

		/// <summary>
		/// Enable Random Blue, turn off other circles/random btns
		/// </summary>
		private void ledRandBlue_Click(object sender, System.EventArgs e)
		{
			blueCircleOn = false;
			coRandLED[1] = !coRandLED[1];
			if (coRandLED[1] == true)
			{
				backgroundLEDRandBlue.RunWorkerAsync();
			}
		}
		/// <summary>
		/// Enable Random Green, turn off other circles/random btns
		/// </summary>
		private void ledRandGreen_Click(object sender, System.EventArgs e)
		{
			greenCircleOn = false;
			coRandLED[3] = !coRandLED[3];
			if (coRandLED[3] == true)
			{
				backgroundLEDRandGreen.RunWorkerAsync();
			}			
		}
		/// <summary>
		/// Enable Random Yellow, turn off other circles/random btns
		/// </summary>		
		private void ledRandYellow_Click(object sender, System.EventArgs e)
		{		
			yellowCircleOn = false;
			coRandLED[2] = !coRandLED[2];
			if (coRandLED[2] == true)
			{
				backgroundLEDRandYellow.RunWorkerAsync();
			}
		}
		/// <summary>
		/// Button to turn fog on constantly, resetting the "burst" time
		/// </summary>
		private void fogOn_Click(object sender, System.EventArgs e)
		{
			// Zeroing the counter makes a running burst worker leave its loop after its current
			// one-second sleep, leaving the fog on.
			fogOnTime = 0;
			controller.TurnFogOn();
			fogStatus.Text = "On";
		}
		/// <summary>
		/// Button to turn off fog machine, reseting the "burst" time
		/// </summary>
		private void fogOff_Click(object sender, System.EventArgs e)
		{
			fogOnTime = 0;
			controller.TurnFogOff();
			fogStatus.Text = "Off";
		}
		/// <summary>
		/// Backgroundworker for fog
		/// </summary>
		private void backgroundFog_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Fog is turned on unconditionally. If fogOnTime is already 0 here, the loop is
			// skipped and fog goes straight off.
			controller.TurnFogOn();

			// fogOnTime counts the seconds left and drops by one each second, and the burst
			// buttons may raise it while this loop runs. For example, a 3 second burst followed
			// one second later by a 5 second click leaves 2 + 5 = 7 seconds.
			while (fogOnTime > 0) {
				System.Threading.Thread.Sleep(1000);
				int left = System.Threading.Interlocked.Decrement(ref fogOnTime);
				// On, Off and Kill All zeroed the counter and set the fog and its status themselves.
				if (left < 0)
					return;
				fogStatus.BeginInvoke(new MethodInvoker(delegate { fogStatus.Text = "On for " + left; }));
			}

			controller.TurnFogOff();
		}
		/// <summary>
		/// Starts the fog worker again when a burst button added seconds after it left its loop.
		/// </summary>
		private void backgroundFog_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (fogOnTime > 0)
				backgroundFog.RunWorkerAsync();
		}
		/// <summary>
		///Submit button to activate fog for 1 second, or add 1 second to background timer if "burst" is currently on already
		/// </summary>
		private void fog1Sec_Click(object sender, System.EventArgs e)
		{			
			//if fog is on, add to the time and don't start a fresh background worker
			if (fogOnTime > 0)
				System.Threading.Interlocked.Add(ref fogOnTime, 1);
			else 
			{
				//in case somebody multi clicks or something, just let the thread sleep and go 1 sec
				fogOnTime = 0; 
				// This runs on the UI thread, so the form does not respond during the 10 ms wait.
				System.Threading.Thread.Sleep(10);
				fogOnTime = 1;
				// Started only when the counter was 0; otherwise the seconds are added to the
				// count of the worker already running. A worker that On, Off or Kill All stopped
				// may still be in its last sleep: it counts these seconds, so the fog is turned on here.
				if (backgroundFog.IsBusy)
					controller.TurnFogOn();
				else
					backgroundFog.RunWorkerAsync();
			}
		}
		/// <summary>
		///Submit button to activate fog for 3 second, or add 3 second to background timer if "burst" is currently on already
		/// </summary>
		private void fog3Sec_Click(object sender, System.EventArgs e)
		{		
			//add 3 sec to running clock
			if (fogOnTime > 0) 
				System.Threading.Interlocked.Add(ref fogOnTime, 3);
			else 
			{
				//sleep thread to catch all inputs and back ground timer to run for 3 sec
				fogOnTime = 0;
				System.Threading.Thread.Sleep(10);
				fogOnTime = 3;
				if (backgroundFog.IsBusy)
					controller.TurnFogOn();
				else
					backgroundFog.RunWorkerAsync(); //start fog background thread, then keep run in it	
			}
		}
		/// <summary>
		///Submit button to activate fog for 5 second, or add 5 second to background timer if "burst" is currently on already
		/// </summary>
		private void fog5Sec_Click(object sender, System.EventArgs e)
		{		
			//add to current run clock
			if (fogOnTime > 0) 
				System.Threading.Interlocked.Add(ref fogOnTime, 5);
			else 
			{
				//sleep thread to capture all inputs and call background timer for 5 sec
				fogOnTime = 0;
				System.Threading.Thread.Sleep(10);
				fogOnTime = 5;
				if (backgroundFog.IsBusy)
					controller.TurnFogOn();
				else
					backgroundFog.RunWorkerAsync(); //start fog background	thread, while keep running
			}
		}
	}
}
