/*
 * A fixed tool-window dialog of viewer settings. The constructor builds every control, the Load
 * handler replaces most captions with text in the language named in the user's visual.cfg, and the
 * other handlers keep the controls consistent while the dialog is open. Plus and minus buttons
 * move three progress bars one step within their bounds. Two rows of three check boxes behave as
 * exclusive choices, guarded by one shared flag. A button turns the two particle counts into a
 * memory estimate, while the settings themselves are read and written outside this class through
 * the public control fields and the dialog result.
 */
namespace Viewer
{
    /// <summary>
    /// Each button that ends the dialog is given its own DialogResult so a caller of ShowDialog can
    /// tell them apart: Apply gives OK, Close gives Cancel, Make Stereo Picture gives Yes, Make
    /// AutoStereo Picture gives No and Make Checkerboard Stereo Picture gives Retry. None of these
    /// buttons runs a handler in this class.
    /// </summary>
    public class OptionsForm : System.Windows.Forms.Form
    {

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.generalOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.mouseSensitivityPlus_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.mouseSensitivity_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mouseSensitivityMinus_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.fov_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mouseSensitivity_ultraProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.heightVariation_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fov_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cm_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.heightVariation_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.positionDotSize_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.positionDotSize_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.displaySkyAndTerrain_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.shellsRandomRotation_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.displayPositions_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.particleFade_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.particleFade_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.rendering_groupBox = new System.Windows.Forms.GroupBox();
            this.starCoreLightEffectOnly_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.starCoreLightOff_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.starCoreLightOn_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.smokeEffectOnly_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.smokeOff_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.smokeOn_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.beamsAndImageProjection_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.enableBeamsCollisions_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.effectOnly_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.off_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.on_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.starCoreLight_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.smoke_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.enableLight_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mipmapping_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.filtering_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.soundEffects_groupBox = new System.Windows.Forms.GroupBox();
            this.soundVolumePlus_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.soundVolumeMinus_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.soundVolume_ultraProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.useSoundEffects_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.close_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.apply_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.windOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.windNotation_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.windAngle_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.windForce_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.windAngle_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.windForce_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.windowAndMiscOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.makeCheckerboardStereoPicture_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.pathInMeters_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pathInMeters_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.makeAutoStereoPicture_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.makeStereoPicture_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.stereoPictureHeight_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.stereoPictureHeight_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.stereoPictureWidth_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.stereoPictureWidth_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.windowHeight_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.windowWidth_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.windowHeight_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.windowWidth_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.particleEngineProperties_groupBox = new System.Windows.Forms.GroupBox();
            this.updateValue_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.totalMemoryRequired_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.totalMemoryRequired_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.important_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.numberOfTailParticles_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numberOfHeadParticles_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numberOfTailParticles_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.numberOfHeadParticles_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.explosionsAndLight_groupBox = new System.Windows.Forms.GroupBox();
            this.enableExplosionsLight_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.colorIntensityFactorPlus_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.colorIntensityFactorMinus_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.colorIntensityFactor_ultraProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.colorIntensityFactor_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.explosionFactorForGroundShells_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.explosionFactorForGroundShells_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.explosionFactorForAerialShells_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.explosionFactorForAerialShells_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.windowSizeOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.generalOptions_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fov_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightVariation_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionDotSize_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.particleFade_ultraTextEditor)).BeginInit();
            this.rendering_groupBox.SuspendLayout();
            this.soundEffects_groupBox.SuspendLayout();
            this.windOptions_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.windAngle_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windForce_ultraTextEditor)).BeginInit();
            this.windowAndMiscOptions_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pathInMeters_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoPictureHeight_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoPictureWidth_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowHeight_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowWidth_ultraTextEditor)).BeginInit();
            this.particleEngineProperties_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalMemoryRequired_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfTailParticles_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfHeadParticles_ultraTextEditor)).BeginInit();
            this.explosionsAndLight_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explosionFactorForGroundShells_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.explosionFactorForAerialShells_ultraTextEditor)).BeginInit();
            this.windowSizeOptions_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // generalOptions_groupBox
            // 
            this.generalOptions_groupBox.Controls.Add(this.mouseSensitivityPlus_ultraButton);
            this.generalOptions_groupBox.Controls.Add(this.mouseSensitivity_ultraLabel);
            this.generalOptions_groupBox.Controls.Add(this.mouseSensitivityMinus_ultraButton);
            this.generalOptions_groupBox.Controls.Add(this.fov_ultraTextEditor);
            this.generalOptions_groupBox.Controls.Add(this.mouseSensitivity_ultraProgressBar);
            this.generalOptions_groupBox.Controls.Add(this.heightVariation_ultraTextEditor);
            this.generalOptions_groupBox.Controls.Add(this.fov_ultraLabel);
            this.generalOptions_groupBox.Controls.Add(this.cm_ultraLabel);
            this.generalOptions_groupBox.Controls.Add(this.heightVariation_ultraLabel);
            this.generalOptions_groupBox.Controls.Add(this.positionDotSize_ultraTextEditor);
            this.generalOptions_groupBox.Controls.Add(this.positionDotSize_ultraLabel);
            this.generalOptions_groupBox.Controls.Add(this.displaySkyAndTerrain_ultraCheckEditor);
            this.generalOptions_groupBox.Controls.Add(this.shellsRandomRotation_ultraCheckEditor);
            this.generalOptions_groupBox.Controls.Add(this.displayPositions_ultraCheckEditor);
            this.generalOptions_groupBox.Location = new System.Drawing.Point(2, 0);
            this.generalOptions_groupBox.Name = "generalOptions_groupBox";
            this.generalOptions_groupBox.Size = new System.Drawing.Size(405, 203);
            this.generalOptions_groupBox.TabIndex = 0;
            this.generalOptions_groupBox.TabStop = false;
            this.generalOptions_groupBox.Text = " General Options ";
            // 
            // mouseSensitivityPlus_ultraButton
            // 
            this.mouseSensitivityPlus_ultraButton.Location = new System.Drawing.Point(373, 176);
            this.mouseSensitivityPlus_ultraButton.Name = "mouseSensitivityPlus_ultraButton";
            this.mouseSensitivityPlus_ultraButton.Size = new System.Drawing.Size(24, 20);
            this.mouseSensitivityPlus_ultraButton.TabIndex = 13;
            this.mouseSensitivityPlus_ultraButton.Text = "+";
            this.mouseSensitivityPlus_ultraButton.Click += new System.EventHandler(this.mouseSensitivityPlus_ultraButton_Click);
            // 
            // mouseSensitivity_ultraLabel
            // 
            this.mouseSensitivity_ultraLabel.Location = new System.Drawing.Point(27, 178);
            this.mouseSensitivity_ultraLabel.Name = "mouseSensitivity_ultraLabel";
            this.mouseSensitivity_ultraLabel.Size = new System.Drawing.Size(179, 19);
            this.mouseSensitivity_ultraLabel.TabIndex = 2;
            this.mouseSensitivity_ultraLabel.Text = "Mouse Sensitivity";
            // 
            // mouseSensitivityMinus_ultraButton
            // 
            this.mouseSensitivityMinus_ultraButton.Location = new System.Drawing.Point(349, 176);
            this.mouseSensitivityMinus_ultraButton.Name = "mouseSensitivityMinus_ultraButton";
            this.mouseSensitivityMinus_ultraButton.Size = new System.Drawing.Size(24, 20);
            this.mouseSensitivityMinus_ultraButton.TabIndex = 12;
            this.mouseSensitivityMinus_ultraButton.Text = "-";
            this.mouseSensitivityMinus_ultraButton.Click += new System.EventHandler(this.mouseSensitivityMinus_ultraButton_Click);
            // 
            // fov_ultraTextEditor
            // 
            this.fov_ultraTextEditor.AutoSize = true;
            this.fov_ultraTextEditor.Location = new System.Drawing.Point(212, 139);
            this.fov_ultraTextEditor.Name = "fov_ultraTextEditor";
            this.fov_ultraTextEditor.Size = new System.Drawing.Size(40, 21);
            this.fov_ultraTextEditor.TabIndex = 10;
            // 
            // mouseSensitivity_ultraProgressBar
            // 
            this.mouseSensitivity_ultraProgressBar.Location = new System.Drawing.Point(212, 176);
            this.mouseSensitivity_ultraProgressBar.Name = "mouseSensitivity_ultraProgressBar";
            this.mouseSensitivity_ultraProgressBar.Size = new System.Drawing.Size(131, 20);
            this.mouseSensitivity_ultraProgressBar.TabIndex = 4;
            this.mouseSensitivity_ultraProgressBar.Text = "[Formatted]";
            // 
            // heightVariation_ultraTextEditor
            // 
            this.heightVariation_ultraTextEditor.AutoSize = true;
            this.heightVariation_ultraTextEditor.Location = new System.Drawing.Point(212, 59);
            this.heightVariation_ultraTextEditor.Name = "heightVariation_ultraTextEditor";
            this.heightVariation_ultraTextEditor.Size = new System.Drawing.Size(40, 21);
            this.heightVariation_ultraTextEditor.TabIndex = 11;
            // 
            // fov_ultraLabel
            // 
            this.fov_ultraLabel.Location = new System.Drawing.Point(38, 140);
            this.fov_ultraLabel.Name = "fov_ultraLabel";
            this.fov_ultraLabel.Size = new System.Drawing.Size(168, 20);
            this.fov_ultraLabel.TabIndex = 7;
            this.fov_ultraLabel.Text = "F.O.V.";
            // 
            // cm_ultraLabel
            // 
            this.cm_ultraLabel.Location = new System.Drawing.Point(258, 113);
            this.cm_ultraLabel.Name = "cm_ultraLabel";
            this.cm_ultraLabel.Size = new System.Drawing.Size(24, 20);
            this.cm_ultraLabel.TabIndex = 9;
            this.cm_ultraLabel.Text = "cm";
            // 
            // heightVariation_ultraLabel
            // 
            this.heightVariation_ultraLabel.Location = new System.Drawing.Point(38, 64);
            this.heightVariation_ultraLabel.Name = "heightVariation_ultraLabel";
            this.heightVariation_ultraLabel.Size = new System.Drawing.Size(168, 16);
            this.heightVariation_ultraLabel.TabIndex = 9;
            this.heightVariation_ultraLabel.Text = "Height Variation:";
            // 
            // positionDotSize_ultraTextEditor
            // 
            this.positionDotSize_ultraTextEditor.AutoSize = true;
            this.positionDotSize_ultraTextEditor.Location = new System.Drawing.Point(212, 112);
            this.positionDotSize_ultraTextEditor.Name = "positionDotSize_ultraTextEditor";
            this.positionDotSize_ultraTextEditor.Size = new System.Drawing.Size(40, 21);
            this.positionDotSize_ultraTextEditor.TabIndex = 8;
            // 
            // positionDotSize_ultraLabel
            // 
            this.positionDotSize_ultraLabel.Location = new System.Drawing.Point(38, 113);
            this.positionDotSize_ultraLabel.Name = "positionDotSize_ultraLabel";
            this.positionDotSize_ultraLabel.Size = new System.Drawing.Size(168, 14);
            this.positionDotSize_ultraLabel.TabIndex = 7;
            this.positionDotSize_ultraLabel.Text = "Position Dot Size:";
            // 
            // displaySkyAndTerrain_ultraCheckEditor
            // 
            this.displaySkyAndTerrain_ultraCheckEditor.Location = new System.Drawing.Point(6, 19);
            this.displaySkyAndTerrain_ultraCheckEditor.Name = "displaySkyAndTerrain_ultraCheckEditor";
            this.displaySkyAndTerrain_ultraCheckEditor.Size = new System.Drawing.Size(240, 18);
            this.displaySkyAndTerrain_ultraCheckEditor.TabIndex = 3;
            this.displaySkyAndTerrain_ultraCheckEditor.Text = "Display Sky And Terrain";
            // 
            // shellsRandomRotation_ultraCheckEditor
            // 
            this.shellsRandomRotation_ultraCheckEditor.Location = new System.Drawing.Point(6, 42);
            this.shellsRandomRotation_ultraCheckEditor.Name = "shellsRandomRotation_ultraCheckEditor";
            this.shellsRandomRotation_ultraCheckEditor.Size = new System.Drawing.Size(240, 17);
            this.shellsRandomRotation_ultraCheckEditor.TabIndex = 2;
            this.shellsRandomRotation_ultraCheckEditor.Text = "Shells Random Rotation";
            // 
            // displayPositions_ultraCheckEditor
            // 
            this.displayPositions_ultraCheckEditor.Location = new System.Drawing.Point(6, 90);
            this.displayPositions_ultraCheckEditor.Name = "displayPositions_ultraCheckEditor";
            this.displayPositions_ultraCheckEditor.Size = new System.Drawing.Size(240, 17);
            this.displayPositions_ultraCheckEditor.TabIndex = 1;
            this.displayPositions_ultraCheckEditor.Text = "Display Positions";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(356, 21);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(24, 21);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "ms";
            // 
            // particleFade_ultraTextEditor
            // 
            this.particleFade_ultraTextEditor.AutoSize = true;
            this.particleFade_ultraTextEditor.Location = new System.Drawing.Point(294, 17);
            this.particleFade_ultraTextEditor.Name = "particleFade_ultraTextEditor";
            this.particleFade_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.particleFade_ultraTextEditor.TabIndex = 5;
            // 
            // particleFade_ultraLabel
            // 
            this.particleFade_ultraLabel.Location = new System.Drawing.Point(164, 21);
            this.particleFade_ultraLabel.Name = "particleFade_ultraLabel";
            this.particleFade_ultraLabel.Size = new System.Drawing.Size(124, 17);
            this.particleFade_ultraLabel.TabIndex = 4;
            this.particleFade_ultraLabel.Text = "Particle fade:";
            // 
            // rendering_groupBox
            // 
            this.rendering_groupBox.Controls.Add(this.starCoreLightEffectOnly_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.starCoreLightOff_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.starCoreLightOn_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.smokeEffectOnly_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.smokeOff_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.smokeOn_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.beamsAndImageProjection_ultraLabel);
            this.rendering_groupBox.Controls.Add(this.enableBeamsCollisions_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.effectOnly_ultraLabel);
            this.rendering_groupBox.Controls.Add(this.off_ultraLabel);
            this.rendering_groupBox.Controls.Add(this.on_ultraLabel);
            this.rendering_groupBox.Controls.Add(this.starCoreLight_ultraLabel);
            this.rendering_groupBox.Controls.Add(this.smoke_ultraLabel);
            this.rendering_groupBox.Controls.Add(this.particleFade_ultraLabel);
            this.rendering_groupBox.Controls.Add(this.ultraLabel6);
            this.rendering_groupBox.Controls.Add(this.enableLight_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.particleFade_ultraTextEditor);
            this.rendering_groupBox.Controls.Add(this.mipmapping_ultraCheckEditor);
            this.rendering_groupBox.Controls.Add(this.filtering_ultraCheckEditor);
            this.rendering_groupBox.Location = new System.Drawing.Point(2, 348);
            this.rendering_groupBox.Name = "rendering_groupBox";
            this.rendering_groupBox.Size = new System.Drawing.Size(404, 150);
            this.rendering_groupBox.TabIndex = 1;
            this.rendering_groupBox.TabStop = false;
            this.rendering_groupBox.Text = " Rendering ";
            // 
            // starCoreLightEffectOnly_ultraCheckEditor
            // 
            this.starCoreLightEffectOnly_ultraCheckEditor.Location = new System.Drawing.Point(312, 86);
            this.starCoreLightEffectOnly_ultraCheckEditor.Name = "starCoreLightEffectOnly_ultraCheckEditor";
            this.starCoreLightEffectOnly_ultraCheckEditor.Size = new System.Drawing.Size(16, 20);
            this.starCoreLightEffectOnly_ultraCheckEditor.TabIndex = 26;
            this.starCoreLightEffectOnly_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.starCoreLightEffectOnly_ultraCheckEditor_CheckedChanged);
            // 
            // starCoreLightOff_ultraCheckEditor
            // 
            this.starCoreLightOff_ultraCheckEditor.Location = new System.Drawing.Point(280, 86);
            this.starCoreLightOff_ultraCheckEditor.Name = "starCoreLightOff_ultraCheckEditor";
            this.starCoreLightOff_ultraCheckEditor.Size = new System.Drawing.Size(16, 20);
            this.starCoreLightOff_ultraCheckEditor.TabIndex = 25;
            this.starCoreLightOff_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.starCoreLightOff_ultraCheckEditor_CheckedChanged);
            // 
            // starCoreLightOn_ultraCheckEditor
            // 
            this.starCoreLightOn_ultraCheckEditor.Location = new System.Drawing.Point(250, 86);
            this.starCoreLightOn_ultraCheckEditor.Name = "starCoreLightOn_ultraCheckEditor";
            this.starCoreLightOn_ultraCheckEditor.Size = new System.Drawing.Size(16, 20);
            this.starCoreLightOn_ultraCheckEditor.TabIndex = 24;
            this.starCoreLightOn_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.starCoreLightOn_ultraCheckEditor_CheckedChanged);
            // 
            // smokeEffectOnly_ultraCheckEditor
            // 
            this.smokeEffectOnly_ultraCheckEditor.Location = new System.Drawing.Point(312, 62);
            this.smokeEffectOnly_ultraCheckEditor.Name = "smokeEffectOnly_ultraCheckEditor";
            this.smokeEffectOnly_ultraCheckEditor.Size = new System.Drawing.Size(16, 20);
            this.smokeEffectOnly_ultraCheckEditor.TabIndex = 23;
            this.smokeEffectOnly_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.smokeEffectOnly_ultraCheckEditor_CheckedChanged);
            // 
            // smokeOff_ultraCheckEditor
            // 
            this.smokeOff_ultraCheckEditor.Location = new System.Drawing.Point(280, 62);
            this.smokeOff_ultraCheckEditor.Name = "smokeOff_ultraCheckEditor";
            this.smokeOff_ultraCheckEditor.Size = new System.Drawing.Size(16, 20);
            this.smokeOff_ultraCheckEditor.TabIndex = 22;
            this.smokeOff_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.smokeOff_ultraCheckEditor_CheckedChanged);
            // 
            // smokeOn_ultraCheckEditor
            // 
            this.smokeOn_ultraCheckEditor.Location = new System.Drawing.Point(250, 62);
            this.smokeOn_ultraCheckEditor.Name = "smokeOn_ultraCheckEditor";
            this.smokeOn_ultraCheckEditor.Size = new System.Drawing.Size(16, 20);
            this.smokeOn_ultraCheckEditor.TabIndex = 21;
            this.smokeOn_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.smokeOn_ultraCheckEditor_CheckedChanged);
            // 
            // beamsAndImageProjection_ultraLabel
            // 
            this.beamsAndImageProjection_ultraLabel.Location = new System.Drawing.Point(16, 108);
            this.beamsAndImageProjection_ultraLabel.Name = "beamsAndImageProjection_ultraLabel";
            this.beamsAndImageProjection_ultraLabel.Size = new System.Drawing.Size(236, 16);
            this.beamsAndImageProjection_ultraLabel.TabIndex = 18;
            this.beamsAndImageProjection_ultraLabel.Text = "Beams and Image Projection";
            // 
            // enableBeamsCollisions_ultraCheckEditor
            // 
            this.enableBeamsCollisions_ultraCheckEditor.Location = new System.Drawing.Point(16, 130);
            this.enableBeamsCollisions_ultraCheckEditor.Name = "enableBeamsCollisions_ultraCheckEditor";
            this.enableBeamsCollisions_ultraCheckEditor.Size = new System.Drawing.Size(236, 14);
            this.enableBeamsCollisions_ultraCheckEditor.TabIndex = 0;
            this.enableBeamsCollisions_ultraCheckEditor.Text = "Enable Beams Collisions";
            // 
            // effectOnly_ultraLabel
            // 
            this.effectOnly_ultraLabel.Location = new System.Drawing.Point(311, 46);
            this.effectOnly_ultraLabel.Name = "effectOnly_ultraLabel";
            this.effectOnly_ultraLabel.Size = new System.Drawing.Size(62, 13);
            this.effectOnly_ultraLabel.TabIndex = 17;
            this.effectOnly_ultraLabel.Text = "Effect Only";
            // 
            // off_ultraLabel
            // 
            this.off_ultraLabel.Location = new System.Drawing.Point(280, 46);
            this.off_ultraLabel.Name = "off_ultraLabel";
            this.off_ultraLabel.Size = new System.Drawing.Size(24, 13);
            this.off_ultraLabel.TabIndex = 16;
            this.off_ultraLabel.Text = "Off";
            // 
            // on_ultraLabel
            // 
            this.on_ultraLabel.Location = new System.Drawing.Point(250, 46);
            this.on_ultraLabel.Name = "on_ultraLabel";
            this.on_ultraLabel.Size = new System.Drawing.Size(24, 13);
            this.on_ultraLabel.TabIndex = 15;
            this.on_ultraLabel.Text = "On";
            // 
            // starCoreLight_ultraLabel
            // 
            this.starCoreLight_ultraLabel.Location = new System.Drawing.Point(152, 88);
            this.starCoreLight_ultraLabel.Name = "starCoreLight_ultraLabel";
            this.starCoreLight_ultraLabel.Size = new System.Drawing.Size(100, 15);
            this.starCoreLight_ultraLabel.TabIndex = 8;
            this.starCoreLight_ultraLabel.Text = "Star Core Light";
            // 
            // smoke_ultraLabel
            // 
            this.smoke_ultraLabel.Location = new System.Drawing.Point(152, 65);
            this.smoke_ultraLabel.Name = "smoke_ultraLabel";
            this.smoke_ultraLabel.Size = new System.Drawing.Size(100, 15);
            this.smoke_ultraLabel.TabIndex = 7;
            this.smoke_ultraLabel.Text = "Smoke";
            // 
            // enableLight_ultraCheckEditor
            // 
            this.enableLight_ultraCheckEditor.Location = new System.Drawing.Point(16, 62);
            this.enableLight_ultraCheckEditor.Name = "enableLight_ultraCheckEditor";
            this.enableLight_ultraCheckEditor.Size = new System.Drawing.Size(130, 18);
            this.enableLight_ultraCheckEditor.TabIndex = 6;
            this.enableLight_ultraCheckEditor.Text = "Enable Light";
            // 
            // mipmapping_ultraCheckEditor
            // 
            this.mipmapping_ultraCheckEditor.Location = new System.Drawing.Point(16, 42);
            this.mipmapping_ultraCheckEditor.Name = "mipmapping_ultraCheckEditor";
            this.mipmapping_ultraCheckEditor.Size = new System.Drawing.Size(130, 17);
            this.mipmapping_ultraCheckEditor.TabIndex = 5;
            this.mipmapping_ultraCheckEditor.Text = "Mipmapping";
            // 
            // filtering_ultraCheckEditor
            // 
            this.filtering_ultraCheckEditor.Location = new System.Drawing.Point(16, 21);
            this.filtering_ultraCheckEditor.Name = "filtering_ultraCheckEditor";
            this.filtering_ultraCheckEditor.Size = new System.Drawing.Size(130, 17);
            this.filtering_ultraCheckEditor.TabIndex = 4;
            this.filtering_ultraCheckEditor.Text = "Filtering";
            // 
            // soundEffects_groupBox
            // 
            this.soundEffects_groupBox.Controls.Add(this.soundVolumePlus_ultraButton);
            this.soundEffects_groupBox.Controls.Add(this.soundVolumeMinus_ultraButton);
            this.soundEffects_groupBox.Controls.Add(this.soundVolume_ultraProgressBar);
            this.soundEffects_groupBox.Controls.Add(this.useSoundEffects_ultraCheckEditor);
            this.soundEffects_groupBox.Location = new System.Drawing.Point(413, 409);
            this.soundEffects_groupBox.Name = "soundEffects_groupBox";
            this.soundEffects_groupBox.Size = new System.Drawing.Size(497, 49);
            this.soundEffects_groupBox.TabIndex = 2;
            this.soundEffects_groupBox.TabStop = false;
            this.soundEffects_groupBox.Text = " Sound Effects ";
            // 
            // soundVolumePlus_ultraButton
            // 
            this.soundVolumePlus_ultraButton.Location = new System.Drawing.Point(392, 21);
            this.soundVolumePlus_ultraButton.Name = "soundVolumePlus_ultraButton";
            this.soundVolumePlus_ultraButton.Size = new System.Drawing.Size(24, 21);
            this.soundVolumePlus_ultraButton.TabIndex = 9;
            this.soundVolumePlus_ultraButton.Text = "+";
            this.soundVolumePlus_ultraButton.Click += new System.EventHandler(this.soundVolumePlus_ultraButton_Click);
            // 
            // soundVolumeMinus_ultraButton
            // 
            this.soundVolumeMinus_ultraButton.Location = new System.Drawing.Point(368, 21);
            this.soundVolumeMinus_ultraButton.Name = "soundVolumeMinus_ultraButton";
            this.soundVolumeMinus_ultraButton.Size = new System.Drawing.Size(24, 21);
            this.soundVolumeMinus_ultraButton.TabIndex = 8;
            this.soundVolumeMinus_ultraButton.Text = "-";
            this.soundVolumeMinus_ultraButton.Click += new System.EventHandler(this.soundVolumeMinus_ultraButton_Click);
            // 
            // soundVolume_ultraProgressBar
            // 
            this.soundVolume_ultraProgressBar.Location = new System.Drawing.Point(208, 21);
            this.soundVolume_ultraProgressBar.Name = "soundVolume_ultraProgressBar";
            this.soundVolume_ultraProgressBar.Size = new System.Drawing.Size(152, 21);
            this.soundVolume_ultraProgressBar.TabIndex = 1;
            this.soundVolume_ultraProgressBar.Text = "[Formatted]";
            // 
            // useSoundEffects_ultraCheckEditor
            // 
            this.useSoundEffects_ultraCheckEditor.Location = new System.Drawing.Point(16, 21);
            this.useSoundEffects_ultraCheckEditor.Name = "useSoundEffects_ultraCheckEditor";
            this.useSoundEffects_ultraCheckEditor.Size = new System.Drawing.Size(184, 17);
            this.useSoundEffects_ultraCheckEditor.TabIndex = 7;
            this.useSoundEffects_ultraCheckEditor.Text = "Use Sound Effects";
            // 
            // close_ultraButton
            // 
            this.close_ultraButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_ultraButton.Location = new System.Drawing.Point(668, 472);
            this.close_ultraButton.Name = "close_ultraButton";
            this.close_ultraButton.Size = new System.Drawing.Size(75, 20);
            this.close_ultraButton.TabIndex = 15;
            this.close_ultraButton.Text = "Close";
            // 
            // apply_ultraButton
            // 
            this.apply_ultraButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.apply_ultraButton.Location = new System.Drawing.Point(588, 472);
            this.apply_ultraButton.Name = "apply_ultraButton";
            this.apply_ultraButton.Size = new System.Drawing.Size(75, 20);
            this.apply_ultraButton.TabIndex = 14;
            this.apply_ultraButton.Text = "Apply";
            // 
            // windOptions_groupBox
            // 
            this.windOptions_groupBox.Controls.Add(this.windNotation_ultraLabel);
            this.windOptions_groupBox.Controls.Add(this.ultraLabel3);
            this.windOptions_groupBox.Controls.Add(this.ultraLabel2);
            this.windOptions_groupBox.Controls.Add(this.windAngle_ultraTextEditor);
            this.windOptions_groupBox.Controls.Add(this.windForce_ultraTextEditor);
            this.windOptions_groupBox.Controls.Add(this.windAngle_ultraLabel);
            this.windOptions_groupBox.Controls.Add(this.windForce_ultraLabel);
            this.windOptions_groupBox.Location = new System.Drawing.Point(412, 196);
            this.windOptions_groupBox.Name = "windOptions_groupBox";
            this.windOptions_groupBox.Size = new System.Drawing.Size(498, 83);
            this.windOptions_groupBox.TabIndex = 16;
            this.windOptions_groupBox.TabStop = false;
            this.windOptions_groupBox.Text = " Wind Options ";
            // 
            // windNotation_ultraLabel
            // 
            this.windNotation_ultraLabel.Location = new System.Drawing.Point(200, 49);
            this.windNotation_ultraLabel.Name = "windNotation_ultraLabel";
            this.windNotation_ultraLabel.Size = new System.Drawing.Size(288, 27);
            this.windNotation_ultraLabel.TabIndex = 6;
            this.windNotation_ultraLabel.Text = "Note: 0=Nord, 90=East, 180=Sud, 270=West";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(176, 49);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(16, 20);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "°";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(176, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 14);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Km/h";
            // 
            // windAngle_ultraTextEditor
            // 
            this.windAngle_ultraTextEditor.AutoSize = true;
            this.windAngle_ultraTextEditor.Location = new System.Drawing.Point(112, 49);
            this.windAngle_ultraTextEditor.Name = "windAngle_ultraTextEditor";
            this.windAngle_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.windAngle_ultraTextEditor.TabIndex = 3;
            // 
            // windForce_ultraTextEditor
            // 
            this.windForce_ultraTextEditor.AutoSize = true;
            this.windForce_ultraTextEditor.Location = new System.Drawing.Point(112, 21);
            this.windForce_ultraTextEditor.Name = "windForce_ultraTextEditor";
            this.windForce_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.windForce_ultraTextEditor.TabIndex = 2;
            // 
            // windAngle_ultraLabel
            // 
            this.windAngle_ultraLabel.Location = new System.Drawing.Point(8, 49);
            this.windAngle_ultraLabel.Name = "windAngle_ultraLabel";
            this.windAngle_ultraLabel.Size = new System.Drawing.Size(100, 13);
            this.windAngle_ultraLabel.TabIndex = 1;
            this.windAngle_ultraLabel.Text = "Wind Angle:";
            // 
            // windForce_ultraLabel
            // 
            this.windForce_ultraLabel.Location = new System.Drawing.Point(8, 21);
            this.windForce_ultraLabel.Name = "windForce_ultraLabel";
            this.windForce_ultraLabel.Size = new System.Drawing.Size(104, 14);
            this.windForce_ultraLabel.TabIndex = 0;
            this.windForce_ultraLabel.Text = "Wind Force:";
            // 
            // windowAndMiscOptions_groupBox
            // 
            this.windowAndMiscOptions_groupBox.Controls.Add(this.makeCheckerboardStereoPicture_ultraButton);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.pathInMeters_ultraTextEditor);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.pathInMeters_ultraLabel);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.makeAutoStereoPicture_ultraButton);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.makeStereoPicture_ultraButton);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.stereoPictureHeight_ultraLabel);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.stereoPictureHeight_ultraTextEditor);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.stereoPictureWidth_ultraTextEditor);
            this.windowAndMiscOptions_groupBox.Controls.Add(this.stereoPictureWidth_ultraLabel);
            this.windowAndMiscOptions_groupBox.Location = new System.Drawing.Point(412, 78);
            this.windowAndMiscOptions_groupBox.Name = "windowAndMiscOptions_groupBox";
            this.windowAndMiscOptions_groupBox.Size = new System.Drawing.Size(498, 112);
            this.windowAndMiscOptions_groupBox.TabIndex = 17;
            this.windowAndMiscOptions_groupBox.TabStop = false;
            this.windowAndMiscOptions_groupBox.Text = " Window And Misc Options ";
            // 
            // makeCheckerboardStereoPicture_ultraButton
            // 
            this.makeCheckerboardStereoPicture_ultraButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.makeCheckerboardStereoPicture_ultraButton.Location = new System.Drawing.Point(296, 72);
            this.makeCheckerboardStereoPicture_ultraButton.Name = "makeCheckerboardStereoPicture_ultraButton";
            this.makeCheckerboardStereoPicture_ultraButton.Size = new System.Drawing.Size(192, 20);
            this.makeCheckerboardStereoPicture_ultraButton.TabIndex = 12;
            this.makeCheckerboardStereoPicture_ultraButton.Text = "Make Checkerboard Stereo Picture";
            // 
            // pathInMeters_ultraTextEditor
            // 
            this.pathInMeters_ultraTextEditor.AutoSize = true;
            this.pathInMeters_ultraTextEditor.Location = new System.Drawing.Point(224, 73);
            this.pathInMeters_ultraTextEditor.Name = "pathInMeters_ultraTextEditor";
            this.pathInMeters_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.pathInMeters_ultraTextEditor.TabIndex = 11;
            // 
            // pathInMeters_ultraLabel
            // 
            this.pathInMeters_ultraLabel.Location = new System.Drawing.Point(10, 73);
            this.pathInMeters_ultraLabel.Name = "pathInMeters_ultraLabel";
            this.pathInMeters_ultraLabel.Size = new System.Drawing.Size(208, 14);
            this.pathInMeters_ultraLabel.TabIndex = 10;
            this.pathInMeters_ultraLabel.Text = "Path in Meters";
            // 
            // makeAutoStereoPicture_ultraButton
            // 
            this.makeAutoStereoPicture_ultraButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.makeAutoStereoPicture_ultraButton.Location = new System.Drawing.Point(296, 46);
            this.makeAutoStereoPicture_ultraButton.Name = "makeAutoStereoPicture_ultraButton";
            this.makeAutoStereoPicture_ultraButton.Size = new System.Drawing.Size(192, 20);
            this.makeAutoStereoPicture_ultraButton.TabIndex = 9;
            this.makeAutoStereoPicture_ultraButton.Text = "Make AutoStereo Picture";
            // 
            // makeStereoPicture_ultraButton
            // 
            this.makeStereoPicture_ultraButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.makeStereoPicture_ultraButton.Location = new System.Drawing.Point(296, 19);
            this.makeStereoPicture_ultraButton.Name = "makeStereoPicture_ultraButton";
            this.makeStereoPicture_ultraButton.Size = new System.Drawing.Size(192, 20);
            this.makeStereoPicture_ultraButton.TabIndex = 8;
            this.makeStereoPicture_ultraButton.Text = "Make Stereo Picture";
            // 
            // stereoPictureHeight_ultraLabel
            // 
            this.stereoPictureHeight_ultraLabel.Location = new System.Drawing.Point(10, 46);
            this.stereoPictureHeight_ultraLabel.Name = "stereoPictureHeight_ultraLabel";
            this.stereoPictureHeight_ultraLabel.Size = new System.Drawing.Size(208, 14);
            this.stereoPictureHeight_ultraLabel.TabIndex = 7;
            this.stereoPictureHeight_ultraLabel.Text = "Stereo Picture Height:";
            // 
            // stereoPictureHeight_ultraTextEditor
            // 
            this.stereoPictureHeight_ultraTextEditor.AutoSize = true;
            this.stereoPictureHeight_ultraTextEditor.Location = new System.Drawing.Point(224, 46);
            this.stereoPictureHeight_ultraTextEditor.Name = "stereoPictureHeight_ultraTextEditor";
            this.stereoPictureHeight_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.stereoPictureHeight_ultraTextEditor.TabIndex = 6;
            // 
            // stereoPictureWidth_ultraTextEditor
            // 
            this.stereoPictureWidth_ultraTextEditor.AutoSize = true;
            this.stereoPictureWidth_ultraTextEditor.Location = new System.Drawing.Point(224, 19);
            this.stereoPictureWidth_ultraTextEditor.Name = "stereoPictureWidth_ultraTextEditor";
            this.stereoPictureWidth_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.stereoPictureWidth_ultraTextEditor.TabIndex = 5;
            // 
            // stereoPictureWidth_ultraLabel
            // 
            this.stereoPictureWidth_ultraLabel.Location = new System.Drawing.Point(8, 19);
            this.stereoPictureWidth_ultraLabel.Name = "stereoPictureWidth_ultraLabel";
            this.stereoPictureWidth_ultraLabel.Size = new System.Drawing.Size(208, 14);
            this.stereoPictureWidth_ultraLabel.TabIndex = 4;
            this.stereoPictureWidth_ultraLabel.Text = "Stereo Picture Width:";
            // 
            // windowHeight_ultraTextEditor
            // 
            this.windowHeight_ultraTextEditor.AutoSize = true;
            this.windowHeight_ultraTextEditor.Location = new System.Drawing.Point(197, 38);
            this.windowHeight_ultraTextEditor.Name = "windowHeight_ultraTextEditor";
            this.windowHeight_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.windowHeight_ultraTextEditor.TabIndex = 3;
            // 
            // windowWidth_ultraTextEditor
            // 
            this.windowWidth_ultraTextEditor.AutoSize = true;
            this.windowWidth_ultraTextEditor.Location = new System.Drawing.Point(197, 12);
            this.windowWidth_ultraTextEditor.Name = "windowWidth_ultraTextEditor";
            this.windowWidth_ultraTextEditor.Size = new System.Drawing.Size(56, 21);
            this.windowWidth_ultraTextEditor.TabIndex = 2;
            // 
            // windowHeight_ultraLabel
            // 
            this.windowHeight_ultraLabel.Location = new System.Drawing.Point(18, 40);
            this.windowHeight_ultraLabel.Name = "windowHeight_ultraLabel";
            this.windowHeight_ultraLabel.Size = new System.Drawing.Size(173, 13);
            this.windowHeight_ultraLabel.TabIndex = 1;
            this.windowHeight_ultraLabel.Text = "Window Height:";
            // 
            // windowWidth_ultraLabel
            // 
            this.windowWidth_ultraLabel.Location = new System.Drawing.Point(18, 19);
            this.windowWidth_ultraLabel.Name = "windowWidth_ultraLabel";
            this.windowWidth_ultraLabel.Size = new System.Drawing.Size(173, 14);
            this.windowWidth_ultraLabel.TabIndex = 0;
            this.windowWidth_ultraLabel.Text = "Window Width:";
            // 
            // particleEngineProperties_groupBox
            // 
            this.particleEngineProperties_groupBox.Controls.Add(this.updateValue_ultraButton);
            this.particleEngineProperties_groupBox.Controls.Add(this.ultraLabel1);
            this.particleEngineProperties_groupBox.Controls.Add(this.totalMemoryRequired_ultraTextEditor);
            this.particleEngineProperties_groupBox.Controls.Add(this.totalMemoryRequired_ultraLabel);
            this.particleEngineProperties_groupBox.Controls.Add(this.important_ultraLabel);
            this.particleEngineProperties_groupBox.Controls.Add(this.numberOfTailParticles_ultraTextEditor);
            this.particleEngineProperties_groupBox.Controls.Add(this.numberOfHeadParticles_ultraTextEditor);
            this.particleEngineProperties_groupBox.Controls.Add(this.numberOfTailParticles_ultraLabel);
            this.particleEngineProperties_groupBox.Controls.Add(this.numberOfHeadParticles_ultraLabel);
            this.particleEngineProperties_groupBox.Location = new System.Drawing.Point(2, 203);
            this.particleEngineProperties_groupBox.Name = "particleEngineProperties_groupBox";
            this.particleEngineProperties_groupBox.Size = new System.Drawing.Size(405, 146);
            this.particleEngineProperties_groupBox.TabIndex = 18;
            this.particleEngineProperties_groupBox.TabStop = false;
            this.particleEngineProperties_groupBox.Text = "Particle Engine Properties";
            // 
            // updateValue_ultraButton
            // 
            this.updateValue_ultraButton.Location = new System.Drawing.Point(280, 90);
            this.updateValue_ultraButton.Name = "updateValue_ultraButton";
            this.updateValue_ultraButton.Size = new System.Drawing.Size(104, 20);
            this.updateValue_ultraButton.TabIndex = 8;
            this.updateValue_ultraButton.Text = "Update Value";
            this.updateValue_ultraButton.Click += new System.EventHandler(this.updateValue_ultraButton_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(280, 68);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 14);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Mbytes";
            // 
            // totalMemoryRequired_ultraTextEditor
            // 
            this.totalMemoryRequired_ultraTextEditor.AutoSize = true;
            this.totalMemoryRequired_ultraTextEditor.Location = new System.Drawing.Point(228, 62);
            this.totalMemoryRequired_ultraTextEditor.Name = "totalMemoryRequired_ultraTextEditor";
            this.totalMemoryRequired_ultraTextEditor.ReadOnly = true;
            this.totalMemoryRequired_ultraTextEditor.Size = new System.Drawing.Size(44, 21);
            this.totalMemoryRequired_ultraTextEditor.TabIndex = 6;
            this.totalMemoryRequired_ultraTextEditor.Text = "0";
            // 
            // totalMemoryRequired_ultraLabel
            // 
            this.totalMemoryRequired_ultraLabel.Location = new System.Drawing.Point(8, 62);
            this.totalMemoryRequired_ultraLabel.Name = "totalMemoryRequired_ultraLabel";
            this.totalMemoryRequired_ultraLabel.Size = new System.Drawing.Size(214, 14);
            this.totalMemoryRequired_ultraLabel.TabIndex = 5;
            this.totalMemoryRequired_ultraLabel.Text = "Total memory required:";
            // 
            // important_ultraLabel
            // 
            this.important_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.important_ultraLabel.Location = new System.Drawing.Point(49, 111);
            this.important_ultraLabel.Name = "important_ultraLabel";
            this.important_ultraLabel.Size = new System.Drawing.Size(312, 28);
            this.important_ultraLabel.TabIndex = 4;
            this.important_ultraLabel.Text = "Important: more head particles and tail particles consumes more memory.";
            // 
            // numberOfTailParticles_ultraTextEditor
            // 
            this.numberOfTailParticles_ultraTextEditor.AutoSize = true;
            this.numberOfTailParticles_ultraTextEditor.Location = new System.Drawing.Point(228, 42);
            this.numberOfTailParticles_ultraTextEditor.Name = "numberOfTailParticles_ultraTextEditor";
            this.numberOfTailParticles_ultraTextEditor.Size = new System.Drawing.Size(64, 21);
            this.numberOfTailParticles_ultraTextEditor.TabIndex = 3;
            // 
            // numberOfHeadParticles_ultraTextEditor
            // 
            this.numberOfHeadParticles_ultraTextEditor.AutoSize = true;
            this.numberOfHeadParticles_ultraTextEditor.Location = new System.Drawing.Point(228, 21);
            this.numberOfHeadParticles_ultraTextEditor.Name = "numberOfHeadParticles_ultraTextEditor";
            this.numberOfHeadParticles_ultraTextEditor.Size = new System.Drawing.Size(64, 21);
            this.numberOfHeadParticles_ultraTextEditor.TabIndex = 2;
            // 
            // numberOfTailParticles_ultraLabel
            // 
            this.numberOfTailParticles_ultraLabel.Location = new System.Drawing.Point(8, 42);
            this.numberOfTailParticles_ultraLabel.Name = "numberOfTailParticles_ultraLabel";
            this.numberOfTailParticles_ultraLabel.Size = new System.Drawing.Size(214, 13);
            this.numberOfTailParticles_ultraLabel.TabIndex = 1;
            this.numberOfTailParticles_ultraLabel.Text = "Number of Particles for tails:";
            // 
            // numberOfHeadParticles_ultraLabel
            // 
            this.numberOfHeadParticles_ultraLabel.Location = new System.Drawing.Point(8, 21);
            this.numberOfHeadParticles_ultraLabel.Name = "numberOfHeadParticles_ultraLabel";
            this.numberOfHeadParticles_ultraLabel.Size = new System.Drawing.Size(214, 14);
            this.numberOfHeadParticles_ultraLabel.TabIndex = 0;
            this.numberOfHeadParticles_ultraLabel.Text = "Number of Particles for heads:";
            // 
            // explosionsAndLight_groupBox
            // 
            this.explosionsAndLight_groupBox.Controls.Add(this.enableExplosionsLight_ultraCheckEditor);
            this.explosionsAndLight_groupBox.Controls.Add(this.colorIntensityFactorPlus_ultraButton);
            this.explosionsAndLight_groupBox.Controls.Add(this.colorIntensityFactorMinus_ultraButton);
            this.explosionsAndLight_groupBox.Controls.Add(this.colorIntensityFactor_ultraProgressBar);
            this.explosionsAndLight_groupBox.Controls.Add(this.colorIntensityFactor_ultraLabel);
            this.explosionsAndLight_groupBox.Controls.Add(this.explosionFactorForGroundShells_ultraTextEditor);
            this.explosionsAndLight_groupBox.Controls.Add(this.explosionFactorForGroundShells_ultraLabel);
            this.explosionsAndLight_groupBox.Controls.Add(this.explosionFactorForAerialShells_ultraTextEditor);
            this.explosionsAndLight_groupBox.Controls.Add(this.explosionFactorForAerialShells_ultraLabel);
            this.explosionsAndLight_groupBox.Location = new System.Drawing.Point(412, 285);
            this.explosionsAndLight_groupBox.Name = "explosionsAndLight_groupBox";
            this.explosionsAndLight_groupBox.Size = new System.Drawing.Size(498, 118);
            this.explosionsAndLight_groupBox.TabIndex = 19;
            this.explosionsAndLight_groupBox.TabStop = false;
            this.explosionsAndLight_groupBox.Text = "Explosions and Light";
            // 
            // enableExplosionsLight_ultraCheckEditor
            // 
            this.enableExplosionsLight_ultraCheckEditor.Location = new System.Drawing.Point(8, 21);
            this.enableExplosionsLight_ultraCheckEditor.Name = "enableExplosionsLight_ultraCheckEditor";
            this.enableExplosionsLight_ultraCheckEditor.Size = new System.Drawing.Size(248, 17);
            this.enableExplosionsLight_ultraCheckEditor.TabIndex = 16;
            this.enableExplosionsLight_ultraCheckEditor.Text = "Enable Explosion\'s Light";
            // 
            // colorIntensityFactorPlus_ultraButton
            // 
            this.colorIntensityFactorPlus_ultraButton.Location = new System.Drawing.Point(440, 83);
            this.colorIntensityFactorPlus_ultraButton.Name = "colorIntensityFactorPlus_ultraButton";
            this.colorIntensityFactorPlus_ultraButton.Size = new System.Drawing.Size(24, 21);
            this.colorIntensityFactorPlus_ultraButton.TabIndex = 15;
            this.colorIntensityFactorPlus_ultraButton.Text = "+";
            this.colorIntensityFactorPlus_ultraButton.Click += new System.EventHandler(this.colorIntensityFactorPlus_ultraButton_Click);
            // 
            // colorIntensityFactorMinus_ultraButton
            // 
            this.colorIntensityFactorMinus_ultraButton.Location = new System.Drawing.Point(416, 83);
            this.colorIntensityFactorMinus_ultraButton.Name = "colorIntensityFactorMinus_ultraButton";
            this.colorIntensityFactorMinus_ultraButton.Size = new System.Drawing.Size(24, 21);
            this.colorIntensityFactorMinus_ultraButton.TabIndex = 14;
            this.colorIntensityFactorMinus_ultraButton.Text = "-";
            this.colorIntensityFactorMinus_ultraButton.Click += new System.EventHandler(this.colorIntensityFactorMinus_ultraButton_Click);
            // 
            // colorIntensityFactor_ultraProgressBar
            // 
            this.colorIntensityFactor_ultraProgressBar.Location = new System.Drawing.Point(256, 83);
            this.colorIntensityFactor_ultraProgressBar.Name = "colorIntensityFactor_ultraProgressBar";
            this.colorIntensityFactor_ultraProgressBar.Size = new System.Drawing.Size(152, 21);
            this.colorIntensityFactor_ultraProgressBar.TabIndex = 5;
            this.colorIntensityFactor_ultraProgressBar.Text = "[Formatted]";
            // 
            // colorIntensityFactor_ultraLabel
            // 
            this.colorIntensityFactor_ultraLabel.Location = new System.Drawing.Point(8, 83);
            this.colorIntensityFactor_ultraLabel.Name = "colorIntensityFactor_ultraLabel";
            this.colorIntensityFactor_ultraLabel.Size = new System.Drawing.Size(248, 20);
            this.colorIntensityFactor_ultraLabel.TabIndex = 4;
            this.colorIntensityFactor_ultraLabel.Text = "Color Intensity Factor:";
            // 
            // explosionFactorForGroundShells_ultraTextEditor
            // 
            this.explosionFactorForGroundShells_ultraTextEditor.AutoSize = true;
            this.explosionFactorForGroundShells_ultraTextEditor.Location = new System.Drawing.Point(256, 62);
            this.explosionFactorForGroundShells_ultraTextEditor.Name = "explosionFactorForGroundShells_ultraTextEditor";
            this.explosionFactorForGroundShells_ultraTextEditor.Size = new System.Drawing.Size(40, 21);
            this.explosionFactorForGroundShells_ultraTextEditor.TabIndex = 3;
            this.explosionFactorForGroundShells_ultraTextEditor.Text = "0";
            // 
            // explosionFactorForGroundShells_ultraLabel
            // 
            this.explosionFactorForGroundShells_ultraLabel.Location = new System.Drawing.Point(8, 62);
            this.explosionFactorForGroundShells_ultraLabel.Name = "explosionFactorForGroundShells_ultraLabel";
            this.explosionFactorForGroundShells_ultraLabel.Size = new System.Drawing.Size(248, 20);
            this.explosionFactorForGroundShells_ultraLabel.TabIndex = 2;
            this.explosionFactorForGroundShells_ultraLabel.Text = "Explosion Factor for Ground Shells:";
            // 
            // explosionFactorForAerialShells_ultraTextEditor
            // 
            this.explosionFactorForAerialShells_ultraTextEditor.AutoSize = true;
            this.explosionFactorForAerialShells_ultraTextEditor.Location = new System.Drawing.Point(256, 42);
            this.explosionFactorForAerialShells_ultraTextEditor.Name = "explosionFactorForAerialShells_ultraTextEditor";
            this.explosionFactorForAerialShells_ultraTextEditor.Size = new System.Drawing.Size(40, 21);
            this.explosionFactorForAerialShells_ultraTextEditor.TabIndex = 1;
            this.explosionFactorForAerialShells_ultraTextEditor.Text = "0";
            // 
            // explosionFactorForAerialShells_ultraLabel
            // 
            this.explosionFactorForAerialShells_ultraLabel.Location = new System.Drawing.Point(8, 42);
            this.explosionFactorForAerialShells_ultraLabel.Name = "explosionFactorForAerialShells_ultraLabel";
            this.explosionFactorForAerialShells_ultraLabel.Size = new System.Drawing.Size(248, 20);
            this.explosionFactorForAerialShells_ultraLabel.TabIndex = 0;
            this.explosionFactorForAerialShells_ultraLabel.Text = "Explosion Factor for Aerial Shells:";
            // 
            // windowSizeOptions_groupBox
            // 
            this.windowSizeOptions_groupBox.Controls.Add(this.windowWidth_ultraLabel);
            this.windowSizeOptions_groupBox.Controls.Add(this.windowHeight_ultraLabel);
            this.windowSizeOptions_groupBox.Controls.Add(this.windowWidth_ultraTextEditor);
            this.windowSizeOptions_groupBox.Controls.Add(this.windowHeight_ultraTextEditor);
            this.windowSizeOptions_groupBox.Location = new System.Drawing.Point(413, 0);
            this.windowSizeOptions_groupBox.Name = "windowSizeOptions_groupBox";
            this.windowSizeOptions_groupBox.Size = new System.Drawing.Size(497, 72);
            this.windowSizeOptions_groupBox.TabIndex = 20;
            this.windowSizeOptions_groupBox.TabStop = false;
            this.windowSizeOptions_groupBox.Text = "Window Size Options";
            // 
            // OptionsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(915, 505);
            this.Controls.Add(this.windowSizeOptions_groupBox);
            this.Controls.Add(this.explosionsAndLight_groupBox);
            this.Controls.Add(this.particleEngineProperties_groupBox);
            this.Controls.Add(this.windowAndMiscOptions_groupBox);
            this.Controls.Add(this.windOptions_groupBox);
            this.Controls.Add(this.apply_ultraButton);
            this.Controls.Add(this.close_ultraButton);
            this.Controls.Add(this.soundEffects_groupBox);
            this.Controls.Add(this.rendering_groupBox);
            this.Controls.Add(this.generalOptions_groupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OptionsForm";
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.generalOptions_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fov_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightVariation_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionDotSize_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.particleFade_ultraTextEditor)).EndInit();
            this.rendering_groupBox.ResumeLayout(false);
            this.soundEffects_groupBox.ResumeLayout(false);
            this.windOptions_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.windAngle_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windForce_ultraTextEditor)).EndInit();
            this.windowAndMiscOptions_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pathInMeters_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoPictureHeight_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoPictureWidth_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowHeight_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowWidth_ultraTextEditor)).EndInit();
            this.particleEngineProperties_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.totalMemoryRequired_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfTailParticles_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfHeadParticles_ultraTextEditor)).EndInit();
            this.explosionsAndLight_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explosionFactorForGroundShells_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.explosionFactorForAerialShells_ultraTextEditor)).EndInit();
            this.windowSizeOptions_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Lowers the sound volume bar by one step. The guard stops at Minimum, so a click when
		/// Value already equals Minimum leaves it unchanged.
		/// </summary>
		private void soundVolumeMinus_ultraButton_Click(object sender, System.EventArgs e)
		{
			if (soundVolume_ultraProgressBar.Value > soundVolume_ultraProgressBar.Minimum)
			{
				soundVolume_ultraProgressBar.Value = soundVolume_ultraProgressBar.Value - 1;
			}
		}

		/// <summary>
		/// Raises the sound volume bar by one step, stopping at Maximum. For example, with Maximum
		/// 100 and Value 100 the click is ignored; with Value 99 it becomes 100.
		/// </summary>
		private void soundVolumePlus_ultraButton_Click(object sender, System.EventArgs e)
		{
			if (soundVolume_ultraProgressBar.Value < soundVolume_ultraProgressBar.Maximum)
			{
				soundVolume_ultraProgressBar.Value = soundVolume_ultraProgressBar.Value + 1;
			}
		}

		/// <summary>
		/// Same one-step decrease as the volume bar, applied to mouse sensitivity and bounded below
		/// by the bar's Minimum.
		/// </summary>
		private void mouseSensitivityMinus_ultraButton_Click(object sender, System.EventArgs e)
		{
			if (mouseSensitivity_ultraProgressBar.Value > mouseSensitivity_ultraProgressBar.Minimum)
			{
				mouseSensitivity_ultraProgressBar.Value = mouseSensitivity_ultraProgressBar.Value - 1;
			}
		}

		/// <summary>
		/// One-step increase of mouse sensitivity, bounded above by the bar's Maximum.
		/// </summary>
		private void mouseSensitivityPlus_ultraButton_Click(object sender, System.EventArgs e)
		{
			if (mouseSensitivity_ultraProgressBar.Value < mouseSensitivity_ultraProgressBar.Maximum)
			{
				mouseSensitivity_ultraProgressBar.Value = mouseSensitivity_ultraProgressBar.Value + 1;
			}
		}

        /// <summary>
        /// The public fields let code outside the form fill in and read back the settings directly.
        /// The private ones are labels, group boxes and buttons that only this class touches.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel heightVariation_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel fov_ultraLabel;
        public Infragistics.Win.Misc.UltraLabel mouseSensitivity_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor displayPositions_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor shellsRandomRotation_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor displaySkyAndTerrain_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor filtering_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor mipmapping_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor enableLight_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor useSoundEffects_ultraCheckEditor;
        /// <summary>
        /// The three progress bars serve as step sliders. Within this class, only the plus and
        /// minus handlers change their Value, and InitializeComponent sets no Minimum or Maximum
        /// for them, so those bounds come from the control or from the caller.
        /// </summary>
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar soundVolume_ultraProgressBar;
        public Infragistics.Win.Misc.UltraButton soundVolumeMinus_ultraButton;
        public Infragistics.Win.Misc.UltraButton soundVolumePlus_ultraButton;
        public Infragistics.Win.Misc.UltraButton mouseSensitivityPlus_ultraButton;
        public Infragistics.Win.Misc.UltraButton mouseSensitivityMinus_ultraButton;
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar mouseSensitivity_ultraProgressBar;
        public Infragistics.Win.Misc.UltraButton close_ultraButton;
        public Infragistics.Win.Misc.UltraButton apply_ultraButton;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor fov_ultraTextEditor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor heightVariation_ultraTextEditor;
        public System.Windows.Forms.GroupBox generalOptions_groupBox;
        public System.Windows.Forms.GroupBox rendering_groupBox;
        public System.Windows.Forms.GroupBox soundEffects_groupBox;
        private Infragistics.Win.Misc.UltraLabel cm_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel windForce_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel windAngle_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor windForce_ultraTextEditor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor windAngle_ultraTextEditor;
        private System.Windows.Forms.GroupBox windOptions_groupBox;
        private System.Windows.Forms.GroupBox windowAndMiscOptions_groupBox;
        private Infragistics.Win.Misc.UltraLabel windowWidth_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel windowHeight_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel stereoPictureWidth_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel stereoPictureHeight_ultraLabel;
        private Infragistics.Win.Misc.UltraButton makeStereoPicture_ultraButton;
        private Infragistics.Win.Misc.UltraButton makeAutoStereoPicture_ultraButton;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor windowWidth_ultraTextEditor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor windowHeight_ultraTextEditor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor stereoPictureHeight_ultraTextEditor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor stereoPictureWidth_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel pathInMeters_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor pathInMeters_ultraTextEditor;
        private System.Windows.Forms.GroupBox particleEngineProperties_groupBox;
        private Infragistics.Win.Misc.UltraLabel numberOfHeadParticles_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel numberOfTailParticles_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor numberOfHeadParticles_ultraTextEditor;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor numberOfTailParticles_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel totalMemoryRequired_ultraLabel;
        /// <summary>
        /// This editor is read-only. It starts at "0" and is written here only by the Update Value
        /// handler.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraTextEditor totalMemoryRequired_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel important_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton updateValue_ultraButton;
        private Infragistics.Win.Misc.UltraLabel positionDotSize_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor positionDotSize_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel windNotation_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel particleFade_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor particleFade_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.GroupBox explosionsAndLight_groupBox;
        private Infragistics.Win.Misc.UltraLabel explosionFactorForAerialShells_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor explosionFactorForAerialShells_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel explosionFactorForGroundShells_ultraLabel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor explosionFactorForGroundShells_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel colorIntensityFactor_ultraLabel;
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar colorIntensityFactor_ultraProgressBar;
        public Infragistics.Win.Misc.UltraButton colorIntensityFactorPlus_ultraButton;
        public Infragistics.Win.Misc.UltraButton colorIntensityFactorMinus_ultraButton;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor enableExplosionsLight_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor enableBeamsCollisions_ultraCheckEditor;
        private Infragistics.Win.Misc.UltraButton makeCheckerboardStereoPicture_ultraButton;
        private Infragistics.Win.Misc.UltraLabel starCoreLight_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel smoke_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel effectOnly_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel off_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel on_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel beamsAndImageProjection_ultraLabel;
        private System.Windows.Forms.GroupBox windowSizeOptions_groupBox;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor smokeEffectOnly_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor smokeOff_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor smokeOn_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor starCoreLightEffectOnly_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor starCoreLightOff_ultraCheckEditor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor starCoreLightOn_ultraCheckEditor;
        #endregion

		/// <summary>
		/// Runs when the form is first shown and only changes captions; it does not load any
		/// setting values into the controls.
		/// </summary>
		private void OptionsForm_Load(object sender, System.EventArgs e)
		{
			VSDSupport.VisualConfigFile cfg = new VSDSupport.VisualConfigFile();
			// The config path is built from the APPDATA environment variable. If that variable is
			// missing, the null concatenates as an empty string and the path becomes
			// "\ShowDirector\visual.cfg" at the root of the current drive.
			string dir = System.Environment.GetEnvironmentVariable("APPDATA") + "\\ShowDirector";
			cfg.Load(dir + "\\visual.cfg");

			// Messages come from the "ViewerMessages" catalog, in the language stored under the
			// config key "language". Each caption below is looked up by its TextViewer_ key, and
			// any control not assigned here keeps the text set in InitializeComponent.
			Localization.SDLocalization.MsgTexts opt = new Localization.SDLocalization.MsgTexts();
			opt.messageFileName = "ViewerMessages";
			opt.language(cfg.GetValue("language"));

			generalOptions_groupBox.Text = opt.getMessage("TextViewer_GeneralOptions");
			rendering_groupBox.Text = opt.getMessage("TextViewer_Rendering");
			soundEffects_groupBox.Text = opt.getMessage("TextViewer_SoundEffects");

			displayPositions_ultraCheckEditor.Text = opt.getMessage("TextViewer_DisplayPositions");
			shellsRandomRotation_ultraCheckEditor.Text = opt.getMessage("TextViewer_ShellsRandomRotation");
			displaySkyAndTerrain_ultraCheckEditor.Text = opt.getMessage("TextViewer_DisplaySkyAndTerrain");
			filtering_ultraCheckEditor.Text = opt.getMessage("TextViewer_Filtering");
			mipmapping_ultraCheckEditor.Text = opt.getMessage("TextViewer_Mipmapping");
			enableLight_ultraCheckEditor.Text = opt.getMessage("TextViewer_EnableLight");

			useSoundEffects_ultraCheckEditor.Text = opt.getMessage("TextViewer_UseSoundEffects");

			fov_ultraLabel.Text = opt.getMessage("TextViewer_FOV");
			heightVariation_ultraLabel.Text = opt.getMessage("TextViewer_HeightVariation");
			mouseSensitivity_ultraLabel.Text = opt.getMessage("TextViewer_MouseSensitivity");

			apply_ultraButton.Text = opt.getMessage("TextViewer_Apply");
			close_ultraButton.Text = opt.getMessage("TextViewer_Close");

			windOptions_groupBox.Text = opt.getMessage("TextViewer_WindOptions");
			windForce_ultraLabel.Text = opt.getMessage("TextViewer_WindForce");
			windAngle_ultraLabel.Text = opt.getMessage("TextViewer_WindAngle");

			windowAndMiscOptions_groupBox.Text = opt.getMessage("TextViewer_WindowAndMiscOptions");
			windowWidth_ultraLabel.Text = opt.getMessage("TextViewer_WindowWidth");
			windowHeight_ultraLabel.Text = opt.getMessage("TextViewer_WindowHeight");
			stereoPictureWidth_ultraLabel.Text = opt.getMessage("TextViewer_StereoPictureWidth");
			stereoPictureHeight_ultraLabel.Text = opt.getMessage("TextViewer_StereoPictureHeight");
			makeStereoPicture_ultraButton.Text = opt.getMessage("TextViewer_MakeStereoPicture");
			makeAutoStereoPicture_ultraButton.Text = opt.getMessage("TextViewer_MakeAutoStereoPicture");
			pathInMeters_ultraLabel.Text = opt.getMessage("TextViewer_PathInMeters");

			particleEngineProperties_groupBox.Text = opt.getMessage("TextViewer_ParticleEngineProperties");
			numberOfHeadParticles_ultraLabel.Text = opt.getMessage("TextViewer_NumberOfHeadParticles");
			numberOfTailParticles_ultraLabel.Text = opt.getMessage("TextViewer_NumberOfTailParticles");
			totalMemoryRequired_ultraLabel.Text = opt.getMessage("TextViewer_TotalMemoryRequired");
			important_ultraLabel.Text = opt.getMessage("TextViewer_Important");
			updateValue_ultraButton.Text = opt.getMessage("TextViewer_UpdateValue");

			positionDotSize_ultraLabel.Text = opt.getMessage("TextViewer_PositionDotSize");

			particleFade_ultraLabel.Text = opt.getMessage("TextViewer_ParticleFade");

			explosionsAndLight_groupBox.Text = opt.getMessage("TextViewer_ExplosionsAndLight");
			enableExplosionsLight_ultraCheckEditor.Text = opt.getMessage("TextViewer_EnableExplosionsLight");
			explosionFactorForAerialShells_ultraLabel.Text = opt.getMessage("TextViewer_ExplosionFactorForAerialShells");
			explosionFactorForGroundShells_ultraLabel.Text = opt.getMessage("TextViewer_ExplosionFactorForGroundShells");
			colorIntensityFactor_ultraLabel.Text = opt.getMessage("TextViewer_ColorIntensityFactor");
			beamsAndImageProjection_ultraLabel.Text = opt.getMessage("TextViewer_BeamsAndImageProjection");
			enableBeamsCollisions_ultraCheckEditor.Text = opt.getMessage("TextViewer_EnableBeamsCollisions");

			windNotation_ultraLabel.Text = opt.getMessage("TextViewer_WindNotation");

			smoke_ultraLabel.Text = opt.getMessage("TextViewer_Smoke");
			starCoreLight_ultraLabel.Text = opt.getMessage("TextViewer_StarCoreLight");

			windowSizeOptions_groupBox.Text = opt.getMessage("TextViewer_WindowSizeOptions");

			on_ultraLabel.Text = opt.getMessage("TextViewer_On");
			off_ultraLabel.Text = opt.getMessage("TextViewer_Off");
			effectOnly_ultraLabel.Text = opt.getMessage("TextViewer_EffectOnly");
		}

		/// <summary>
		/// Recomputes the memory estimate only when the button is clicked; editing the two particle
		/// counts does not update it by itself.
		/// </summary>
		private void updateValue_ultraButton_Click(object sender, System.EventArgs e)
		{
			int headParticles = VSDSupport.General.ToInt32(numberOfHeadParticles_ultraTextEditor.Text);
			int tailParticles = VSDSupport.General.ToInt32(numberOfTailParticles_ultraTextEditor.Text);

			// The estimate counts 828 bytes per head particle and 84 per tail particle. The long
			// literals make the products 64-bit, because in int arithmetic 828 times 3,000,000
			// head particles would exceed int.MaxValue. For example, 1000 heads and 10000 tails
			// give 828,000 + 840,000 = 1,668,000 bytes.
			long bytes = 828L*headParticles + 84L * tailParticles;
			// This factor is about 1/1,048,576, so the product is in binary megabytes: 1,668,000
			// bytes shows as roughly 1.59. Convert.ToString formats the float with the current
			// culture, so the decimal separator may be a comma.
			float megabytesPerByte = 0.000000953674315f;
			totalMemoryRequired_ultraTextEditor.Text = System.Convert.ToString(bytes*megabytesPerByte); 
		}

		/// <summary>
		/// One-step decrease of the color intensity factor, bounded below by the bar's Minimum.
		/// </summary>
		private void colorIntensityFactorMinus_ultraButton_Click(object sender, System.EventArgs e)
		{
			if (colorIntensityFactor_ultraProgressBar.Value > colorIntensityFactor_ultraProgressBar.Minimum)
			{
				colorIntensityFactor_ultraProgressBar.Value = colorIntensityFactor_ultraProgressBar.Value - 1;
			}
		}

		/// <summary>
		/// One-step increase of the color intensity factor, bounded above by the bar's Maximum.
		/// </summary>
		private void colorIntensityFactorPlus_ultraButton_Click(object sender, System.EventArgs e)
		{
			if (colorIntensityFactor_ultraProgressBar.Value < colorIntensityFactor_ultraProgressBar.Maximum)
			{
				colorIntensityFactor_ultraProgressBar.Value = colorIntensityFactor_ultraProgressBar.Value + 1;
			}		
		}

		private void smokeOn_ultraCheckEditor_AfterCheckStateChanged(object sender, System.EventArgs e)
		{
		
		}

		private void smokeOff_ultraCheckEditor_AfterCheckStateChanged(object sender, System.EventArgs e)
		{
		
		}

		private void smokeEffectOnly_ultraCheckEditor_AfterCheckStateChanged(object sender, System.EventArgs e)
		{
		
		}

		private void starCoreLightOn_ultraCheckEditor_AfterCheckStateChanged(object sender, System.EventArgs e)
		{
		
		}

		private void starCoreLightOff_ultraCheckEditor_AfterCheckStateChanged(object sender, System.EventArgs e)
		{
		
		}

		private void starCoreLightEffectOnly_ultraCheckEditor_AfterCheckStateChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Makes the smoke On, Off and Effect Only boxes act like radio buttons. Checking one
		/// clears the other two, and unchecking the selected one checks it again. As a result, a
		/// user click can never leave the row with all three boxes clear.
		/// </summary>
		private void smokeOn_ultraCheckEditor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!preventNesting)
			{
				if (smokeOn_ultraCheckEditor.Checked)
				{
					// The flag stays set while the other two boxes are cleared. Each of those
					// assignments raises CheckedChanged, and the flag makes those handlers return
					// at once. Without it, for example, smokeOff's handler would see itself
					// unchecked and check itself again.
					preventNesting = true;
					smokeOff_ultraCheckEditor.Checked = false;
					smokeEffectOnly_ultraCheckEditor.Checked = false;
					preventNesting = false;
				}
				else
				{
					// The user clicked the selected box to clear it, so it is checked again. That
					// assignment raises this event once more with Checked true, which then clears
					// the other two boxes (already clear).
					smokeOn_ultraCheckEditor.Checked = true;
				}
			}
		}

		/// <summary>
		/// Same exclusive-choice rule as the smoke On handler, with Off as the box that was
		/// clicked.
		/// </summary>
		private void smokeOff_ultraCheckEditor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!preventNesting)
			{
				if (smokeOff_ultraCheckEditor.Checked)
				{
					preventNesting = true;
					smokeOn_ultraCheckEditor.Checked = false;
					smokeEffectOnly_ultraCheckEditor.Checked = false;
					preventNesting = false;
				}
				else
				{
					smokeOff_ultraCheckEditor.Checked = true;
				}
			}
		}

		/// <summary>
		/// Same exclusive-choice rule, with Effect Only as the smoke box that was clicked.
		/// </summary>
		private void smokeEffectOnly_ultraCheckEditor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!preventNesting)
			{
				if (smokeEffectOnly_ultraCheckEditor.Checked)
				{
					preventNesting = true;
					smokeOff_ultraCheckEditor.Checked = false;
					smokeOn_ultraCheckEditor.Checked = false;
					preventNesting = false;
				}
				else
				{
					smokeEffectOnly_ultraCheckEditor.Checked = true;
				}
			}
		}

		/// <summary>
		/// Applies the smoke row's exclusive-choice rule to the star core light row, with On as the
		/// box that was clicked.
		/// </summary>
		private void starCoreLightOn_ultraCheckEditor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!preventNesting)
			{
				if (starCoreLightOn_ultraCheckEditor.Checked)
				{
					preventNesting = true;
					starCoreLightOff_ultraCheckEditor.Checked = false;
					starCoreLightEffectOnly_ultraCheckEditor.Checked = false;
					preventNesting = false;
				}
				else
				{
					starCoreLightOn_ultraCheckEditor.Checked = true;
				}
			}
		}

		/// <summary>
		/// Star core light row, with Off as the box that was clicked. It uses the same rule and the
		/// same flag as the other handlers.
		/// </summary>
		private void starCoreLightOff_ultraCheckEditor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!preventNesting)
			{
				if (starCoreLightOff_ultraCheckEditor.Checked)
				{
					preventNesting = true;
					starCoreLightOn_ultraCheckEditor.Checked = false;
					starCoreLightEffectOnly_ultraCheckEditor.Checked = false;
					preventNesting = false;
				}
				else
				{
					starCoreLightOff_ultraCheckEditor.Checked = true;
				}
			}
		}

		/// <summary>
		/// Star core light row, with Effect Only as the box that was clicked. It clears On and Off
		/// under the flag.
		/// </summary>
		private void starCoreLightEffectOnly_ultraCheckEditor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!preventNesting)
			{

				if (starCoreLightEffectOnly_ultraCheckEditor.Checked)
				{
					preventNesting = true;
					starCoreLightOff_ultraCheckEditor.Checked = false;
					starCoreLightOn_ultraCheckEditor.Checked = false;
					preventNesting = false;
				}
				else
				{
					starCoreLightEffectOnly_ultraCheckEditor.Checked = true;
				}
			}
		}

        /// <summary>
        /// All six CheckedChanged handlers share this flag. It is true only between the paired
        /// assignments that clear the other boxes of a row, so any event raised in that span
        /// returns without acting.
        /// </summary>
        private bool preventNesting;

		public OptionsForm()
		{
			// isCreated becomes true only after InitializeComponent returns. If
			// InitializeComponent throws, the finally block disposes the partly built form before
			// the exception reaches the caller; on success nothing is disposed.
			bool isCreated = false;
			try
			{
				//
				// Richiesto per il supporto di Progettazione Windows Form
				//
				InitializeComponent();

				// The flag starts cleared, so the first user click on a smoke or star core light
				// box runs the full exclusive-choice logic.
				this.preventNesting = false;
				isCreated = true;
			}
			finally
			{
				if (!isCreated) base.Dispose(true);
			}
		}

    }
}
