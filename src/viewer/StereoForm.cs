/*
 * Shows a dialog for stereo viewing settings. Eye distance, eye fire and projection plane distance
 * each have a track bar paired with a text editor, and the Scroll and ValueChanged handlers keep
 * each pair in step. A change to eye distance or eye fire redraws a small preview of a frustum
 * with two eyes and their sight lines. On load, the captions are replaced with localized texts in
 * the language named in a config file. The check boxes, editors, track bars and Apply button are
 * public for code outside this class to read and act on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Viewer
{
	public class StereoForm : System.Windows.Forms.Form
	{
		public UltraCheckEditor enableStereo_ultraCheckEditor;
		public UltraCheckEditor manualSettings_ultraCheckEditor;
		private UltraLabel ultraLabel5;
		private UltraLabel ultraLabel6;
		private UltraLabel ultraLabel7;
		private UltraLabel ultraLabel8;
		public TrackBar eyeDistance_trackBar;
		private UltraLabel eyeDistance_ultraLabel;
		private UltraLabel cm_ultraLabel;
		private UltraLabel eyeFire_ultraLabel;
		public TrackBar eyeFire_trackBar;
		private UltraLabel eyeFireCm_ultraLabel;
		public UltraTextEditor eyeDistance_ultraTextEditor;
		public UltraTextEditor eyeFire_ultraTextEditor;
		public UltraButton apply_ultraButton;
		public UltraCheckEditor showProjectionPlane_ultraCheckEditor;
		public UltraCheckEditor showEyeFire_ultraCheckEditor;
		private System.Windows.Forms.PictureBox stereoPreview_pictureBox;
		private UltraLabel projectionPlaneDistance_ultraLabel;
		public UltraTextEditor projectionPlaneDistance_ultraTextEditor;
		public TrackBar projectionPlaneDistance_trackBar;
		private UltraLabel ultraLabel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.Container components = null;

		public StereoForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sets the track bar ranges: eye distance 0 to 4000, eye fire -20000 to 20000, projection
		/// plane distance 0 to 100000. The limit labels beside them are fixed text and must be
		/// edited by hand if a range changes.
		/// </summary>
		private void InitializeComponent()
		{
			this.enableStereo_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.manualSettings_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.eyeDistance_trackBar = new System.Windows.Forms.TrackBar();
			this.eyeDistance_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.cm_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.eyeFire_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.eyeFire_trackBar = new System.Windows.Forms.TrackBar();
			this.eyeFireCm_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.eyeDistance_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.eyeFire_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.apply_ultraButton = new Infragistics.Win.Misc.UltraButton();
			this.showProjectionPlane_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.showEyeFire_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.stereoPreview_pictureBox = new System.Windows.Forms.PictureBox();
			this.projectionPlaneDistance_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.projectionPlaneDistance_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.projectionPlaneDistance_trackBar = new System.Windows.Forms.TrackBar();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.eyeDistance_trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eyeFire_trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eyeDistance_ultraTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eyeFire_ultraTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.projectionPlaneDistance_ultraTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.projectionPlaneDistance_trackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// enableStereo_ultraCheckEditor
			// 
			this.enableStereo_ultraCheckEditor.Location = new System.Drawing.Point(8, 16);
			this.enableStereo_ultraCheckEditor.Name = "enableStereo_ultraCheckEditor";
			this.enableStereo_ultraCheckEditor.Size = new System.Drawing.Size(208, 20);
			this.enableStereo_ultraCheckEditor.TabIndex = 0;
			this.enableStereo_ultraCheckEditor.Text = "Enable Stereo";
			// 
			// manualSettings_ultraCheckEditor
			// 
			this.manualSettings_ultraCheckEditor.Location = new System.Drawing.Point(8, 40);
			this.manualSettings_ultraCheckEditor.Name = "manualSettings_ultraCheckEditor";
			this.manualSettings_ultraCheckEditor.Size = new System.Drawing.Size(208, 20);
			this.manualSettings_ultraCheckEditor.TabIndex = 1;
			this.manualSettings_ultraCheckEditor.Text = "Manual Settings";
			// 
			// eyeDistance_trackBar
			// 
			this.eyeDistance_trackBar.AutoSize = false;
			this.eyeDistance_trackBar.Location = new System.Drawing.Point(24, 104);
			this.eyeDistance_trackBar.Maximum = 4000;
			this.eyeDistance_trackBar.Name = "eyeDistance_trackBar";
			this.eyeDistance_trackBar.Size = new System.Drawing.Size(328, 32);
			this.eyeDistance_trackBar.TabIndex = 2;
			this.eyeDistance_trackBar.TickFrequency = 100;
			this.eyeDistance_trackBar.Scroll += new System.EventHandler(this.eyeDistance_trackBar_Scroll);
			// 
			// eyeDistance_ultraLabel
			// 
			this.eyeDistance_ultraLabel.Location = new System.Drawing.Point(32, 80);
			this.eyeDistance_ultraLabel.Name = "eyeDistance_ultraLabel";
			this.eyeDistance_ultraLabel.Size = new System.Drawing.Size(160, 16);
			this.eyeDistance_ultraLabel.TabIndex = 3;
			this.eyeDistance_ultraLabel.Text = "Eye Distance:";
			// 
			// cm_ultraLabel
			// 
			this.cm_ultraLabel.Location = new System.Drawing.Point(360, 112);
			this.cm_ultraLabel.Name = "cm_ultraLabel";
			this.cm_ultraLabel.Size = new System.Drawing.Size(48, 16);
			this.cm_ultraLabel.TabIndex = 4;
			this.cm_ultraLabel.Text = "cm";
			// 
			// eyeFire_ultraLabel
			// 
			this.eyeFire_ultraLabel.Location = new System.Drawing.Point(32, 152);
			this.eyeFire_ultraLabel.Name = "eyeFire_ultraLabel";
			this.eyeFire_ultraLabel.Size = new System.Drawing.Size(160, 16);
			this.eyeFire_ultraLabel.TabIndex = 5;
			this.eyeFire_ultraLabel.Text = "Eye Fire:";
			// 
			// eyeFire_trackBar
			// 
			this.eyeFire_trackBar.AutoSize = false;
			this.eyeFire_trackBar.Location = new System.Drawing.Point(24, 176);
			this.eyeFire_trackBar.Maximum = 20000;
			this.eyeFire_trackBar.Minimum = -20000;
			this.eyeFire_trackBar.Name = "eyeFire_trackBar";
			this.eyeFire_trackBar.Size = new System.Drawing.Size(328, 32);
			this.eyeFire_trackBar.TabIndex = 6;
			this.eyeFire_trackBar.TickFrequency = 1000;
			this.eyeFire_trackBar.Scroll += new System.EventHandler(this.eyeFire_trackBar_Scroll);
			// 
			// eyeFireCm_ultraLabel
			// 
			this.eyeFireCm_ultraLabel.Location = new System.Drawing.Point(360, 184);
			this.eyeFireCm_ultraLabel.Name = "eyeFireCm_ultraLabel";
			this.eyeFireCm_ultraLabel.Size = new System.Drawing.Size(48, 16);
			this.eyeFireCm_ultraLabel.TabIndex = 7;
			this.eyeFireCm_ultraLabel.Text = "cm";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(32, 136);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(16, 16);
			this.ultraLabel5.TabIndex = 8;
			this.ultraLabel5.Text = "0";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(328, 136);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(32, 16);
			this.ultraLabel6.TabIndex = 9;
			this.ultraLabel6.Text = "4000";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(16, 208);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(40, 16);
			this.ultraLabel7.TabIndex = 10;
			this.ultraLabel7.Text = "-20000";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(320, 208);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel8.TabIndex = 11;
			this.ultraLabel8.Text = "+20000";
			// 
			// eyeDistance_ultraTextEditor
			// 
			this.eyeDistance_ultraTextEditor.Location = new System.Drawing.Point(200, 80);
			this.eyeDistance_ultraTextEditor.Name = "eyeDistance_ultraTextEditor";
			this.eyeDistance_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
			this.eyeDistance_ultraTextEditor.TabIndex = 12;
			this.eyeDistance_ultraTextEditor.ValueChanged += new System.EventHandler(this.eyeDistance_ultraTextEditor_ValueChanged);
			// 
			// eyeFire_ultraTextEditor
			// 
			this.eyeFire_ultraTextEditor.Location = new System.Drawing.Point(200, 152);
			this.eyeFire_ultraTextEditor.Name = "eyeFire_ultraTextEditor";
			this.eyeFire_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
			this.eyeFire_ultraTextEditor.TabIndex = 13;
			this.eyeFire_ultraTextEditor.ValueChanged += new System.EventHandler(this.eyeFire_ultraTextEditor_ValueChanged);
			// 
			// apply_ultraButton
			// 
			this.apply_ultraButton.Location = new System.Drawing.Point(336, 344);
			this.apply_ultraButton.Name = "apply_ultraButton";
			this.apply_ultraButton.TabIndex = 14;
			this.apply_ultraButton.Text = "Apply";
			// 
			// showProjectionPlane_ultraCheckEditor
			// 
			this.showProjectionPlane_ultraCheckEditor.Location = new System.Drawing.Point(8, 304);
			this.showProjectionPlane_ultraCheckEditor.Name = "showProjectionPlane_ultraCheckEditor";
			this.showProjectionPlane_ultraCheckEditor.Size = new System.Drawing.Size(184, 20);
			this.showProjectionPlane_ultraCheckEditor.TabIndex = 15;
			this.showProjectionPlane_ultraCheckEditor.Text = "Show Projection Plane";
			// 
			// showEyeFire_ultraCheckEditor
			// 
			this.showEyeFire_ultraCheckEditor.Location = new System.Drawing.Point(8, 328);
			this.showEyeFire_ultraCheckEditor.Name = "showEyeFire_ultraCheckEditor";
			this.showEyeFire_ultraCheckEditor.Size = new System.Drawing.Size(160, 20);
			this.showEyeFire_ultraCheckEditor.TabIndex = 16;
			this.showEyeFire_ultraCheckEditor.Text = "Show Eye Fire";
			// 
			// stereoPreview_pictureBox
			// 
			this.stereoPreview_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.stereoPreview_pictureBox.Location = new System.Drawing.Point(272, 8);
			this.stereoPreview_pictureBox.Name = "stereoPreview_pictureBox";
			this.stereoPreview_pictureBox.Size = new System.Drawing.Size(136, 88);
			this.stereoPreview_pictureBox.TabIndex = 20;
			this.stereoPreview_pictureBox.TabStop = false;
			// 
			// projectionPlaneDistance_ultraLabel
			// 
			this.projectionPlaneDistance_ultraLabel.Location = new System.Drawing.Point(32, 224);
			this.projectionPlaneDistance_ultraLabel.Name = "projectionPlaneDistance_ultraLabel";
			this.projectionPlaneDistance_ultraLabel.Size = new System.Drawing.Size(176, 16);
			this.projectionPlaneDistance_ultraLabel.TabIndex = 21;
			this.projectionPlaneDistance_ultraLabel.Text = "Projection Plane Distance:";
			// 
			// projectionPlaneDistance_ultraTextEditor
			// 
			this.projectionPlaneDistance_ultraTextEditor.Location = new System.Drawing.Point(216, 224);
			this.projectionPlaneDistance_ultraTextEditor.Name = "projectionPlaneDistance_ultraTextEditor";
			this.projectionPlaneDistance_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
			this.projectionPlaneDistance_ultraTextEditor.TabIndex = 22;
			this.projectionPlaneDistance_ultraTextEditor.ValueChanged += new System.EventHandler(this.projectionPlaneDistance_ultraTextEditor_ValueChanged);
			// 
			// projectionPlaneDistance_trackBar
			// 
			this.projectionPlaneDistance_trackBar.AutoSize = false;
			this.projectionPlaneDistance_trackBar.Location = new System.Drawing.Point(24, 248);
			this.projectionPlaneDistance_trackBar.Maximum = 100000;
			this.projectionPlaneDistance_trackBar.Name = "projectionPlaneDistance_trackBar";
			this.projectionPlaneDistance_trackBar.Size = new System.Drawing.Size(328, 32);
			this.projectionPlaneDistance_trackBar.TabIndex = 23;
			this.projectionPlaneDistance_trackBar.TickFrequency = 2500;
			this.projectionPlaneDistance_trackBar.Scroll += new System.EventHandler(this.projectionPlaneDistance_trackBar_Scroll);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(360, 256);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel1.TabIndex = 24;
			this.ultraLabel1.Text = "cm";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 280);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 25;
			this.label1.Text = "0";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(312, 280);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 26;
			this.label2.Text = "+100000";
			// 
			// StereoForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(418, 376);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.projectionPlaneDistance_trackBar);
			this.Controls.Add(this.projectionPlaneDistance_ultraTextEditor);
			this.Controls.Add(this.projectionPlaneDistance_ultraLabel);
			this.Controls.Add(this.stereoPreview_pictureBox);
			this.Controls.Add(this.showEyeFire_ultraCheckEditor);
			this.Controls.Add(this.showProjectionPlane_ultraCheckEditor);
			this.Controls.Add(this.apply_ultraButton);
			this.Controls.Add(this.eyeFire_ultraTextEditor);
			this.Controls.Add(this.eyeDistance_ultraTextEditor);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.eyeFireCm_ultraLabel);
			this.Controls.Add(this.eyeFire_trackBar);
			this.Controls.Add(this.eyeFire_ultraLabel);
			this.Controls.Add(this.cm_ultraLabel);
			this.Controls.Add(this.eyeDistance_ultraLabel);
			this.Controls.Add(this.eyeDistance_trackBar);
			this.Controls.Add(this.manualSettings_ultraCheckEditor);
			this.Controls.Add(this.enableStereo_ultraCheckEditor);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "StereoForm";
			this.Text = "Stereo Settings";
			this.Load += new System.EventHandler(this.StereoForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.eyeDistance_trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eyeFire_trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eyeDistance_ultraTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eyeFire_ultraTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.projectionPlaneDistance_ultraTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.projectionPlaneDistance_trackBar)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Loads visual.cfg from the ShowDirector folder under APPDATA and reads its "language"
		/// value. It then overwrites the English designer captions with texts from the
		/// ViewerMessages file.
		/// </summary>
		private void StereoForm_Load(object sender, System.EventArgs e)
		{
			Localization.SDLocalization.MsgTexts xlate;
			string path;
			VSDSupport.VisualConfigFile visualConfigFile = new VSDSupport.VisualConfigFile();

			path = Environment.GetEnvironmentVariable("APPDATA") + @"\ShowDirector";
			visualConfigFile.Load(path + @"\visual.cfg");

			// setup the locales...
			xlate = new Localization.SDLocalization.MsgTexts();
			xlate.messageFileName = "ViewerMessages";
			xlate.language(visualConfigFile.GetValue("language"));

			this.enableStereo_ultraCheckEditor.Text = xlate.getMessage("TextViewer_EnableStereo");
			this.manualSettings_ultraCheckEditor.Text = xlate.getMessage("TextViewer_ManualSettings");
			this.cm_ultraLabel.Text = xlate.getMessage("TextViewer_Cm");
			this.eyeFireCm_ultraLabel.Text = xlate.getMessage("TextViewer_Cm");
			this.eyeDistance_ultraLabel.Text = xlate.getMessage("TextViewer_EyeDistance");
			this.eyeFire_ultraLabel.Text = xlate.getMessage("TextViewer_EyeFire");
			this.projectionPlaneDistance_ultraLabel.Text = xlate.getMessage("TextViewer_ProjectionPlaneDistance");
			this.showProjectionPlane_ultraCheckEditor.Text = xlate.getMessage("TextViewer_ShowProjectionPlane");
			this.showEyeFire_ultraCheckEditor.Text = xlate.getMessage("TextViewer_ShowEyeFire");
		}

		/// <summary>
		/// Redraws the whole preview into a new bitmap the size of the picture box. The values are
		/// read from the editors' text rather than the track bars, so typed values outside a track
		/// bar's range are still drawn.
		/// </summary>
		private void RefreshStereoPreview()
		{
			int eyeDistance;
			int eyeFire;

			System.Drawing.Graphics graph;
			int eyePosY;
			int eyeFireDeltaY;
			int eyePosX;
			int otherEyePosX;
			int otherEyePosY;
			int eyeDeltaY;
			int eyePercentage;
			int eyeFirePercentage;
			int eyeDistanceDelta;
			int eyeFireDelta;
			System.Drawing.Bitmap bitmap;
			System.Drawing.Image oldImage;

			eyeDistance = VSDSupport.General.ToInt32(this.eyeDistance_ultraTextEditor.Text);
			eyeFire = VSDSupport.General.ToInt32(this.eyeFire_ultraTextEditor.Text);

			bitmap  = new Bitmap(this.stereoPreview_pictureBox.Width, this.stereoPreview_pictureBox.Height, System.Drawing.Imaging .PixelFormat .Format32bppRgb); 
			graph  = System.Drawing.Graphics.FromImage(bitmap); 
			graph.Clear(Color.White);

			// frustum (in fake third person view)
			graph.DrawLine(Pens.Black, 0, 30, 90, 0);
			graph.DrawLine(Pens.Black, 90, 0, 90, 40);
			graph.DrawLine(Pens.Black, 90, 40, 0, 70);
			graph.DrawLine(Pens.Black, 0, 70, 0, 30);

			// eyes
			const int	maxPercent = 100;
			const int	depthDivisor = 300;

			// Worked example for eye distance 100: the delta is 6300, so eyePercentage is 63 and
			// eyeDeltaY is 21. One eye is placed at (120, 29) and the other at (-6, 71). Integer
			// division truncates each step.
			eyeDistanceDelta = (eyeDistance * 63);
			eyePercentage = eyeDistanceDelta / maxPercent;
			eyePosX = eyePercentage + 57;
			eyeDeltaY = eyeDistanceDelta / depthDivisor;
			eyePosY = 50 - eyeDeltaY;			
			otherEyePosX = 57 - eyePercentage;
			otherEyePosY = eyeDeltaY + 50;

			// Eye fire is scaled the same way. For eye fire 100, the sight lines end at (108, 14)
			// and (-18, 56), mirrored about (45, 35).
			eyeFireDelta = (eyeFire * 63);
			eyeFireDeltaY = eyeFireDelta / depthDivisor;
			eyeFirePercentage = eyeFireDelta / maxPercent;

			// The sight lines are drawn before the eye circles so that the white-filled circles
			// cover the line ends. The +8 and +4 offsets are applied to the same base positions.
			graph.DrawLine(Pens.Blue, eyePosX+8, eyePosY+8, eyeFirePercentage+45, 35-eyeFireDeltaY);
			graph.DrawLine(Pens.Blue, otherEyePosX + 8, otherEyePosY + 8, 45 - eyeFirePercentage, eyeFireDeltaY + 35);

			graph.FillEllipse(Brushes.White, eyePosX+4, eyePosY+4, 8, 8);
			graph.DrawEllipse(Pens.Black, eyePosX+4, eyePosY+4, 8, 8);

			graph.FillEllipse(Brushes.White, otherEyePosX+4, otherEyePosY+4, 8, 8);
			graph.DrawEllipse(Pens.Black, otherEyePosX+4, otherEyePosY+4, 8, 8);
			graph.Dispose();
			// The new image is assigned before the old one is disposed, so the picture box never
			// holds a disposed image.
			oldImage = this.stereoPreview_pictureBox.Image;
			this.stereoPreview_pictureBox.Image = bitmap;
			if (oldImage != null)
				oldImage.Dispose();
		}

		// eye distance

		private void eyeDistance_trackBar_Scroll(object sender, System.EventArgs e)
		{
			// Writing the value into the editor routes eye distance changes through the text, and
			// the preview is then redrawn.
			this.eyeDistance_ultraTextEditor.Text = Convert.ToString(this.eyeDistance_trackBar.Value);
			this.RefreshStereoPreview();
		}

		// eye fire

		private void eyeFire_trackBar_Scroll(object sender, System.EventArgs e)
		{
			this.eyeFire_ultraTextEditor.Text = Convert.ToString(this.eyeFire_trackBar.Value);
			this.RefreshStereoPreview();		
		}

		private void eyeDistance_ultraTextEditor_ValueChanged(object sender, System.EventArgs e)
		{
			int i;
	
			i = VSDSupport.General.ToInt32(this.eyeDistance_ultraTextEditor.Text);		
			// Text outside the track bar's range, or text that converts to an out-of-range number,
			// leaves the track bar where it was. Assigning such a value to TrackBar.Value would
			// throw.
			if ((this.eyeDistance_trackBar.Minimum <= i) && (i <= this.eyeDistance_trackBar.Maximum))
				this.eyeDistance_trackBar.Value = i;
			this.RefreshStereoPreview();
		}

		private void eyeFire_ultraTextEditor_ValueChanged(object sender, System.EventArgs e)
		{
			int i;
	
			i = VSDSupport.General.ToInt32(this.eyeFire_ultraTextEditor.Text);		
			if ((this.eyeFire_trackBar.Minimum <= i) && (i <= this.eyeFire_trackBar.Maximum))
				this.eyeFire_trackBar.Value = i;
			this.RefreshStereoPreview();
		}

		// projection plane distance

		private void projectionPlaneDistance_ultraTextEditor_ValueChanged(object sender, System.EventArgs e)
		{
			int i;
	
			// Unlike the eye handlers, this one only syncs the track bar and does not redraw the
			// preview.
			i = VSDSupport.General.ToInt32(this.projectionPlaneDistance_ultraTextEditor.Text);		
			if ((this.projectionPlaneDistance_trackBar.Minimum <= i) && (i <= this.projectionPlaneDistance_trackBar.Maximum))
				this.projectionPlaneDistance_trackBar.Value = i;

		}

		private void projectionPlaneDistance_trackBar_Scroll(object sender, System.EventArgs e)
		{
			this.projectionPlaneDistance_ultraTextEditor.Text = Convert.ToString(this.projectionPlaneDistance_trackBar.Value);		}
	}
}
