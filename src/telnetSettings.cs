/*
 * Lets the user edit terminal settings on a preview terminal and, on OK, applies them to the
 * caller's terminal and saves them to a file. The constructor copies the caller's Vt into
 * vtPreview and writes sample text to it. The Load handler fills the combo boxes and then sets
 * every control from vtPreview. Each handler then changes vtPreview at once, so the preview shows
 * the result. The caller's Vt is written only in cmdOK_Click, which copies vtPreview back and
 * serializes it to vt.dat beside the executable. The static LoadSettings reads that same file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Dart.Emulation;

public class telnetSettings : System.Windows.Forms.Form
{
    public System.Windows.Forms.GroupBox groupColors;
    public System.Windows.Forms.Button cmdBoldColor;
    public System.Windows.Forms.Button cmdBackColor;
    public System.Windows.Forms.Button cmdForeColor;
    public System.Windows.Forms.Button cmdFont;
    public System.Windows.Forms.Button cmdCancel;
    public System.Windows.Forms.Button cmdOK;
    public System.Windows.Forms.ComboBox cboCharSet;
    private System.Windows.Forms.ColorDialog colorDialog;
    public System.Windows.Forms.ComboBox cboEncoding;
    private Dart.Emulation.Vt vtPreview;
    private System.Windows.Forms.GroupBox groupDisplay;
    private System.Windows.Forms.GroupBox groupFont;
    private System.Windows.Forms.GroupBox groupCellSize;
    private System.Windows.Forms.NumericUpDown updownWidth;
    private System.Windows.Forms.NumericUpDown updownHeight;
    private System.Windows.Forms.Label lblHeight;
    private System.Windows.Forms.Label lblWidth;
    private System.Windows.Forms.Label lblEncoding;
    public System.Windows.Forms.Button cmdCursorColor;
    public System.Windows.Forms.ComboBox cboCursorStyle;
    private System.Windows.Forms.Label lblCursorStyle;
    public System.Windows.Forms.ComboBox cboAnsiColors;
    private System.Windows.Forms.NumericUpDown updownBlink;
    private System.Windows.Forms.Label lblBlinkIntensity;
    private System.Windows.Forms.GroupBox groupCursor;
    private System.Windows.Forms.Label lblCharset;
    private System.Windows.Forms.Button cmdCustomColors;
    private System.Windows.Forms.GroupBox groupAnsi;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.Button cmdBoldNegative;

    private System.ComponentModel.IContainer components;	// Required by Windows Form Designer

    /// <summary>
    /// The caller's terminal, which is changed only when OK is clicked.
    /// </summary>
    private Vt vt;
    private string appName = "";

    public telnetSettings(Vt vt, string appName)  
    {
        this.InitializeComponent();

        // Setup
        this.vt = vt;
        this.appName = appName;
        // Copying before the sample text is written means the samples appear in the caller's
        // current colors, font and cell size.
        VtSettings.Copy(vt, vtPreview);

        // Make the terminal emulator a little prettier by writing sample text to the window
        vtPreview.Write("Text Color\r\n\r\n");
        // ESC[1m turns on bold, 7 negative and 5 blink, and ESC[0m resets. Each sample ends with a
        // reset so its attribute does not carry into the next line.
        vtPreview.Write("\x1B[1mBold Color\r\n\r\n\x1B[0m");
        vtPreview.Write("\x1B[7mNegative\r\n\r\n\x1B[0m");
        vtPreview.Write("\x1B[1m\x1B[7mBold Negative\r\n\r\n\x1B[0m");
        vtPreview.Write("\x1B[5mBlink\r\n\r\n\x1B[0m");
        // SGR codes 30 to 37 select the eight foreground colors. For example, c=31 writes ESC[31m
        // followed by "# ". The second loop repeats the row with bold on.
        for( int c=30; c<38; c++ )
            vtPreview.Write("\x1B[" + c.ToString() + "m# ");
        vtPreview.Write("\r\n\x1B[0m");
        for( int c=30; c<38; c++ )
            vtPreview.Write("\x1B[1m\x1B[" + c.ToString() + "m# ");
        vtPreview.Write("\x1B[0m");
    }

    /**
     * Clean up any resources being used.
     */
    protected override void Dispose( bool disposing )
    {
        // vtPreview was created inside components, so disposing components also disposes the
        // preview.
        if( disposing )
        {
            if( components != null ) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    // Windows Form Designer generated code
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(telnetSettings));
        this.groupColors = new System.Windows.Forms.GroupBox();
        this.updownBlink = new System.Windows.Forms.NumericUpDown();
        this.cmdBoldNegative = new System.Windows.Forms.Button();
        this.lblBlinkIntensity = new System.Windows.Forms.Label();
        this.cmdBoldColor = new System.Windows.Forms.Button();
        this.cmdBackColor = new System.Windows.Forms.Button();
        this.cmdForeColor = new System.Windows.Forms.Button();
        this.cmdFont = new System.Windows.Forms.Button();
        this.cboCharSet = new System.Windows.Forms.ComboBox();
        this.cmdCancel = new System.Windows.Forms.Button();
        this.cmdOK = new System.Windows.Forms.Button();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.cboEncoding = new System.Windows.Forms.ComboBox();
        this.vtPreview = new Dart.Emulation.Vt(this.components);
        this.groupDisplay = new System.Windows.Forms.GroupBox();
        this.groupFont = new System.Windows.Forms.GroupBox();
        this.lblCharset = new System.Windows.Forms.Label();
        this.lblEncoding = new System.Windows.Forms.Label();
        this.groupCellSize = new System.Windows.Forms.GroupBox();
        this.updownHeight = new System.Windows.Forms.NumericUpDown();
        this.updownWidth = new System.Windows.Forms.NumericUpDown();
        this.lblHeight = new System.Windows.Forms.Label();
        this.lblWidth = new System.Windows.Forms.Label();
        this.cmdCursorColor = new System.Windows.Forms.Button();
        this.cboCursorStyle = new System.Windows.Forms.ComboBox();
        this.lblCursorStyle = new System.Windows.Forms.Label();
        this.cboAnsiColors = new System.Windows.Forms.ComboBox();
        this.groupCursor = new System.Windows.Forms.GroupBox();
        this.cmdCustomColors = new System.Windows.Forms.Button();
        this.groupAnsi = new System.Windows.Forms.GroupBox();
        this.label1 = new System.Windows.Forms.Label();
        this.groupColors.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.updownBlink)).BeginInit();
        this.groupDisplay.SuspendLayout();
        this.groupFont.SuspendLayout();
        this.groupCellSize.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.updownHeight)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.updownWidth)).BeginInit();
        this.groupCursor.SuspendLayout();
        this.groupAnsi.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupColors
        // 
        this.groupColors.BackColor = System.Drawing.SystemColors.Control;
        this.groupColors.Controls.Add(this.updownBlink);
        this.groupColors.Controls.Add(this.cmdBoldNegative);
        this.groupColors.Controls.Add(this.lblBlinkIntensity);
        this.groupColors.Controls.Add(this.cmdBoldColor);
        this.groupColors.Controls.Add(this.cmdBackColor);
        this.groupColors.Controls.Add(this.cmdForeColor);
        this.groupColors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.groupColors.ForeColor = System.Drawing.SystemColors.ControlText;
        this.groupColors.Location = new System.Drawing.Point(18, 12);
        this.groupColors.Name = "groupColors";
        this.groupColors.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.groupColors.Size = new System.Drawing.Size(142, 174);
        this.groupColors.TabIndex = 10;
        this.groupColors.TabStop = false;
        this.groupColors.Text = "Display Colors";
        // 
        // updownBlink
        // 
        this.updownBlink.Location = new System.Drawing.Point(86, 144);
        this.updownBlink.Name = "updownBlink";
        this.updownBlink.Size = new System.Drawing.Size(48, 20);
        this.updownBlink.TabIndex = 40;
        this.updownBlink.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.updownBlink.ValueChanged += new System.EventHandler(this.updownBlink_ValueChanged);
        // 
        // cmdBoldNegative
        // 
        this.cmdBoldNegative.BackColor = System.Drawing.SystemColors.Control;
        this.cmdBoldNegative.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdBoldNegative.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdBoldNegative.Location = new System.Drawing.Point(8, 111);
        this.cmdBoldNegative.Name = "cmdBoldNegative";
        this.cmdBoldNegative.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdBoldNegative.Size = new System.Drawing.Size(126, 25);
        this.cmdBoldNegative.TabIndex = 30;
        this.cmdBoldNegative.Text = "Bold-Negative Text ...";
        this.cmdBoldNegative.UseVisualStyleBackColor = true;
        this.cmdBoldNegative.Click += new System.EventHandler(this.cmdBoldNegativeColor_Click);
        // 
        // lblBlinkIntensity
        // 
        this.lblBlinkIntensity.AutoSize = true;
        this.lblBlinkIntensity.Location = new System.Drawing.Point(10, 147);
        this.lblBlinkIntensity.Name = "lblBlinkIntensity";
        this.lblBlinkIntensity.Size = new System.Drawing.Size(75, 14);
        this.lblBlinkIntensity.TabIndex = 13;
        this.lblBlinkIntensity.Text = "Blink Intensity:";
        // 
        // cmdBoldColor
        // 
        this.cmdBoldColor.BackColor = System.Drawing.SystemColors.Control;
        this.cmdBoldColor.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdBoldColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdBoldColor.Location = new System.Drawing.Point(8, 80);
        this.cmdBoldColor.Name = "cmdBoldColor";
        this.cmdBoldColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdBoldColor.Size = new System.Drawing.Size(126, 25);
        this.cmdBoldColor.TabIndex = 20;
        this.cmdBoldColor.Text = "Bold Text ...";
        this.cmdBoldColor.UseVisualStyleBackColor = true;
        this.cmdBoldColor.Click += new System.EventHandler(this.cmdBoldColor_Click);
        // 
        // cmdBackColor
        // 
        this.cmdBackColor.BackColor = System.Drawing.SystemColors.Control;
        this.cmdBackColor.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdBackColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdBackColor.Location = new System.Drawing.Point(8, 49);
        this.cmdBackColor.Name = "cmdBackColor";
        this.cmdBackColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdBackColor.Size = new System.Drawing.Size(126, 25);
        this.cmdBackColor.TabIndex = 10;
        this.cmdBackColor.Text = "Background ...";
        this.cmdBackColor.UseVisualStyleBackColor = true;
        this.cmdBackColor.Click += new System.EventHandler(this.cmdBackColor_Click);
        // 
        // cmdForeColor
        // 
        this.cmdForeColor.BackColor = System.Drawing.SystemColors.Control;
        this.cmdForeColor.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdForeColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdForeColor.Location = new System.Drawing.Point(8, 19);
        this.cmdForeColor.Name = "cmdForeColor";
        this.cmdForeColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdForeColor.Size = new System.Drawing.Size(126, 25);
        this.cmdForeColor.TabIndex = 0;
        this.cmdForeColor.Text = "Text ...";
        this.cmdForeColor.UseVisualStyleBackColor = true;
        this.cmdForeColor.Click += new System.EventHandler(this.cmdForeColor_Click);
        // 
        // cmdFont
        // 
        this.cmdFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdFont.BackColor = System.Drawing.SystemColors.Control;
        this.cmdFont.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdFont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdFont.Location = new System.Drawing.Point(8, 19);
        this.cmdFont.Name = "cmdFont";
        this.cmdFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdFont.Size = new System.Drawing.Size(126, 25);
        this.cmdFont.TabIndex = 0;
        this.cmdFont.Text = "Select ...";
        this.cmdFont.UseVisualStyleBackColor = true;
        this.cmdFont.Click += new System.EventHandler(this.cmdFont_Click);
        // 
        // cboCharSet
        // 
        this.cboCharSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cboCharSet.BackColor = System.Drawing.SystemColors.Window;
        this.cboCharSet.Cursor = System.Windows.Forms.Cursors.Default;
        this.cboCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCharSet.DropDownWidth = 209;
        this.cboCharSet.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cboCharSet.ForeColor = System.Drawing.SystemColors.WindowText;
        this.cboCharSet.Location = new System.Drawing.Point(56, 84);
        this.cboCharSet.Name = "cboCharSet";
        this.cboCharSet.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cboCharSet.Size = new System.Drawing.Size(78, 22);
        this.cboCharSet.TabIndex = 20;
        this.cboCharSet.SelectedIndexChanged += new System.EventHandler(this.cboCharSet_SelectedIndexChanged);
        // 
        // cmdCancel
        // 
        this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
        this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdCancel.Location = new System.Drawing.Point(492, 296);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdCancel.Size = new System.Drawing.Size(80, 24);
        this.cmdCancel.TabIndex = 70;
        this.cmdCancel.Text = "Cancel";
        this.cmdCancel.UseVisualStyleBackColor = true;
        // 
        // cmdOK
        // 
        this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
        this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.cmdOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdOK.Location = new System.Drawing.Point(406, 296);
        this.cmdOK.Name = "cmdOK";
        this.cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdOK.Size = new System.Drawing.Size(80, 24);
        this.cmdOK.TabIndex = 60;
        this.cmdOK.Text = "OK";
        this.cmdOK.UseVisualStyleBackColor = true;
        this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
        // 
        // cboEncoding
        // 
        this.cboEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cboEncoding.BackColor = System.Drawing.SystemColors.Window;
        this.cboEncoding.Cursor = System.Windows.Forms.Cursors.Default;
        this.cboEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboEncoding.DropDownWidth = 209;
        this.cboEncoding.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cboEncoding.ForeColor = System.Drawing.SystemColors.WindowText;
        this.cboEncoding.Location = new System.Drawing.Point(62, 52);
        this.cboEncoding.Name = "cboEncoding";
        this.cboEncoding.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cboEncoding.Size = new System.Drawing.Size(72, 22);
        this.cboEncoding.TabIndex = 10;
        this.cboEncoding.SelectedIndexChanged += new System.EventHandler(this.cboEncoding_SelectedIndexChanged);
        // 
        // vtPreview
        // 
        this.vtPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.vtPreview.BlinkIntensity = 0;
        this.vtPreview.BufferRows = 0;
        this.vtPreview.CursorColor = System.Drawing.Color.Empty;
        this.vtPreview.Location = new System.Drawing.Point(6, 10);
        this.vtPreview.Name = "vtPreview";
        this.vtPreview.Size = new System.Drawing.Size(221, 250);
        this.vtPreview.TabIndex = 0;
        this.vtPreview.Tabs = "8,16,24,32,40,48,56,64,72,80,88,96,104,112,120,128";
        // 
        // groupDisplay
        // 
        this.groupDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupDisplay.Controls.Add(this.vtPreview);
        this.groupDisplay.Location = new System.Drawing.Point(178, 12);
        this.groupDisplay.Name = "groupDisplay";
        this.groupDisplay.Size = new System.Drawing.Size(234, 266);
        this.groupDisplay.TabIndex = 0;
        this.groupDisplay.TabStop = false;
        // 
        // groupFont
        // 
        this.groupFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupFont.Controls.Add(this.cboCharSet);
        this.groupFont.Controls.Add(this.lblCharset);
        this.groupFont.Controls.Add(this.lblEncoding);
        this.groupFont.Controls.Add(this.cboEncoding);
        this.groupFont.Controls.Add(this.cmdFont);
        this.groupFont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.groupFont.Location = new System.Drawing.Point(430, 12);
        this.groupFont.Name = "groupFont";
        this.groupFont.Size = new System.Drawing.Size(142, 118);
        this.groupFont.TabIndex = 30;
        this.groupFont.TabStop = false;
        this.groupFont.Text = "Display Font";
        // 
        // lblCharset
        // 
        this.lblCharset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblCharset.Location = new System.Drawing.Point(5, 87);
        this.lblCharset.Name = "lblCharset";
        this.lblCharset.Size = new System.Drawing.Size(69, 13);
        this.lblCharset.TabIndex = 12;
        this.lblCharset.Text = "Charset:";
        // 
        // lblEncoding
        // 
        this.lblEncoding.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblEncoding.Location = new System.Drawing.Point(5, 55);
        this.lblEncoding.Name = "lblEncoding";
        this.lblEncoding.Size = new System.Drawing.Size(56, 13);
        this.lblEncoding.TabIndex = 11;
        this.lblEncoding.Text = "Encoding:";
        // 
        // groupCellSize
        // 
        this.groupCellSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupCellSize.Controls.Add(this.updownHeight);
        this.groupCellSize.Controls.Add(this.updownWidth);
        this.groupCellSize.Controls.Add(this.lblHeight);
        this.groupCellSize.Controls.Add(this.lblWidth);
        this.groupCellSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.groupCellSize.Location = new System.Drawing.Point(430, 136);
        this.groupCellSize.Name = "groupCellSize";
        this.groupCellSize.Size = new System.Drawing.Size(142, 50);
        this.groupCellSize.TabIndex = 40;
        this.groupCellSize.TabStop = false;
        this.groupCellSize.Text = "Cell Size";
        // 
        // updownHeight
        // 
        this.updownHeight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.updownHeight.Location = new System.Drawing.Point(94, 19);
        this.updownHeight.Name = "updownHeight";
        this.updownHeight.Size = new System.Drawing.Size(40, 20);
        this.updownHeight.TabIndex = 40;
        this.updownHeight.ValueChanged += new System.EventHandler(this.updownHeight_ValueChanged);
        // 
        // updownWidth
        // 
        this.updownWidth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.updownWidth.Location = new System.Drawing.Point(29, 19);
        this.updownWidth.Name = "updownWidth";
        this.updownWidth.Size = new System.Drawing.Size(40, 20);
        this.updownWidth.TabIndex = 30;
        this.updownWidth.ValueChanged += new System.EventHandler(this.updownWidth_ValueChanged);
        // 
        // lblHeight
        // 
        this.lblHeight.AutoSize = true;
        this.lblHeight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblHeight.Location = new System.Drawing.Point(77, 22);
        this.lblHeight.Name = "lblHeight";
        this.lblHeight.Size = new System.Drawing.Size(17, 14);
        this.lblHeight.TabIndex = 3;
        this.lblHeight.Text = "H:";
        // 
        // lblWidth
        // 
        this.lblWidth.AutoSize = true;
        this.lblWidth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.lblWidth.Location = new System.Drawing.Point(9, 22);
        this.lblWidth.Name = "lblWidth";
        this.lblWidth.Size = new System.Drawing.Size(20, 14);
        this.lblWidth.TabIndex = 2;
        this.lblWidth.Text = "W:";
        // 
        // cmdCursorColor
        // 
        this.cmdCursorColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdCursorColor.BackColor = System.Drawing.SystemColors.Control;
        this.cmdCursorColor.Cursor = System.Windows.Forms.Cursors.Default;
        this.cmdCursorColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cmdCursorColor.Location = new System.Drawing.Point(8, 50);
        this.cmdCursorColor.Name = "cmdCursorColor";
        this.cmdCursorColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdCursorColor.Size = new System.Drawing.Size(126, 25);
        this.cmdCursorColor.TabIndex = 10;
        this.cmdCursorColor.Text = "Color ...";
        this.cmdCursorColor.UseVisualStyleBackColor = true;
        this.cmdCursorColor.Click += new System.EventHandler(this.cmdCursorColor_Click);
        // 
        // cboCursorStyle
        // 
        this.cboCursorStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cboCursorStyle.BackColor = System.Drawing.SystemColors.Window;
        this.cboCursorStyle.Cursor = System.Windows.Forms.Cursors.Default;
        this.cboCursorStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCursorStyle.DropDownWidth = 209;
        this.cboCursorStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cboCursorStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        this.cboCursorStyle.Location = new System.Drawing.Point(40, 19);
        this.cboCursorStyle.Name = "cboCursorStyle";
        this.cboCursorStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cboCursorStyle.Size = new System.Drawing.Size(94, 22);
        this.cboCursorStyle.TabIndex = 0;
        this.cboCursorStyle.SelectedIndexChanged += new System.EventHandler(this.cboCursorStyle_SelectedIndexChanged);
        // 
        // lblCursorStyle
        // 
        this.lblCursorStyle.AutoSize = true;
        this.lblCursorStyle.Location = new System.Drawing.Point(5, 22);
        this.lblCursorStyle.Name = "lblCursorStyle";
        this.lblCursorStyle.Size = new System.Drawing.Size(34, 14);
        this.lblCursorStyle.TabIndex = 12;
        this.lblCursorStyle.Text = "Style:";
        // 
        // cboAnsiColors
        // 
        this.cboAnsiColors.BackColor = System.Drawing.SystemColors.Window;
        this.cboAnsiColors.Cursor = System.Windows.Forms.Cursors.Default;
        this.cboAnsiColors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAnsiColors.DropDownWidth = 209;
        this.cboAnsiColors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.cboAnsiColors.ForeColor = System.Drawing.SystemColors.WindowText;
        this.cboAnsiColors.Location = new System.Drawing.Point(45, 19);
        this.cboAnsiColors.Name = "cboAnsiColors";
        this.cboAnsiColors.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cboAnsiColors.Size = new System.Drawing.Size(89, 22);
        this.cboAnsiColors.TabIndex = 0;
        this.cboAnsiColors.SelectedIndexChanged += new System.EventHandler(this.cboAnsiColors_SelectedIndexChanged);
        // 
        // groupCursor
        // 
        this.groupCursor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupCursor.Controls.Add(this.lblCursorStyle);
        this.groupCursor.Controls.Add(this.cboCursorStyle);
        this.groupCursor.Controls.Add(this.cmdCursorColor);
        this.groupCursor.Location = new System.Drawing.Point(430, 192);
        this.groupCursor.Name = "groupCursor";
        this.groupCursor.Size = new System.Drawing.Size(142, 86);
        this.groupCursor.TabIndex = 50;
        this.groupCursor.TabStop = false;
        this.groupCursor.Text = "Cursor";
        // 
        // cmdCustomColors
        // 
        this.cmdCustomColors.Location = new System.Drawing.Point(8, 50);
        this.cmdCustomColors.Name = "cmdCustomColors";
        this.cmdCustomColors.Size = new System.Drawing.Size(126, 23);
        this.cmdCustomColors.TabIndex = 10;
        this.cmdCustomColors.Text = "Customize ...";
        this.cmdCustomColors.UseVisualStyleBackColor = true;
        this.cmdCustomColors.Click += new System.EventHandler(this.cmdCustomColors_Click);
        // 
        // groupAnsi
        // 
        this.groupAnsi.Controls.Add(this.cmdCustomColors);
        this.groupAnsi.Controls.Add(this.label1);
        this.groupAnsi.Controls.Add(this.cboAnsiColors);
        this.groupAnsi.Location = new System.Drawing.Point(18, 192);
        this.groupAnsi.Name = "groupAnsi";
        this.groupAnsi.Size = new System.Drawing.Size(142, 86);
        this.groupAnsi.TabIndex = 20;
        this.groupAnsi.TabStop = false;
        this.groupAnsi.Text = "ANSI Colors";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(8, 23);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(34, 14);
        this.label1.TabIndex = 24;
        this.label1.Text = "Style:";
        // 
        // telnetSettings
        // 
        this.AcceptButton = this.cmdOK;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.CancelButton = this.cmdCancel;
        this.ClientSize = new System.Drawing.Size(590, 330);
        this.Controls.Add(this.groupAnsi);
        this.Controls.Add(this.groupCursor);
        this.Controls.Add(this.groupCellSize);
        this.Controls.Add(this.groupFont);
        this.Controls.Add(this.groupDisplay);
        this.Controls.Add(this.groupColors);
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.cmdOK);
        this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(590, 363);
        this.Name = "telnetSettings";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Settings";
        this.Load += new System.EventHandler(this.telnetSettings_Load);
        this.groupColors.ResumeLayout(false);
        this.groupColors.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.updownBlink)).EndInit();
        this.groupDisplay.ResumeLayout(false);
        this.groupFont.ResumeLayout(false);
        this.groupCellSize.ResumeLayout(false);
        this.groupCellSize.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.updownHeight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.updownWidth)).EndInit();
        this.groupCursor.ResumeLayout(false);
        this.groupCursor.PerformLayout();
        this.groupAnsi.ResumeLayout(false);
        this.groupAnsi.PerformLayout();
        this.ResumeLayout(false);
    }

    private void telnetSettings_Load(object sender, EventArgs e)
    {
        // The lists must be filled before updateInterface runs. Assigning SelectedItem or Text on
        // a DropDownList only selects a value that is already in Items. Each selection there also
        // fires its SelectedIndexChanged handler, which writes the same value back to vtPreview.
        addCharSets();
        addEncodings();
        addCursorStyles();
        addAnsiColors();

        updateInterface();
    }

    private void cmdForeColor_Click(object sender, EventArgs e)
    {
        if( colorDialog.ShowDialog() == DialogResult.OK )
            vtPreview.ForeColor = colorDialog.Color;
    }

    private void cmdBackColor_Click(object sender, EventArgs e)
    {
        if( colorDialog.ShowDialog() == DialogResult.OK )
            vtPreview.BackColor = colorDialog.Color;
    }

    private void cmdBoldColor_Click(object sender, EventArgs e)
    {
        if( colorDialog.ShowDialog() == DialogResult.OK )
            vtPreview.BoldColor = colorDialog.Color;
    }

    private void cmdBoldNegativeColor_Click(object sender, EventArgs e)
    {
        if( colorDialog.ShowDialog() == DialogResult.OK )
            vtPreview.BoldNegativeColor = colorDialog.Color;
    }

    private void updownBlink_ValueChanged(object sender, EventArgs e)
    {
        // NumericUpDown holds a decimal, so it is cast to the int the terminal expects.
        vtPreview.BlinkIntensity = (int)updownBlink.Value;
    }

    private void cboAnsiColors_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The cast works because addAnsiColors stores boxed enum values, not strings. Refresh
        // redraws the text already on screen with the new palette.
        vtPreview.AnsiColor.Style = (AnsiColor.AnsiStyle)cboAnsiColors.SelectedItem;
        vtPreview.Refresh();
    }

    private void cmdCustomColors_Click(object sender, EventArgs e)
    {
        // The color dialog edits the preview's AnsiColor object. On OK the combo switches to
        // CUSTOM, and its handler then sets Style to CUSTOM.
        telnetColors dlg = new telnetColors(vtPreview.AnsiColor);
        if( dlg.ShowDialog() == DialogResult.OK )
            cboAnsiColors.SelectedItem = AnsiColor.AnsiStyle.CUSTOM;
        vtPreview.Refresh();
    }

    private void cmdFont_Click(object sender, EventArgs e)
    {
        // The dialog starts from the current preview font. After a change, the button label and
        // both cell-size boxes are reloaded from the preview. Setting them fires the width and
        // height handlers.
        FontDialog dlg = new FontDialog();
        dlg.Font = vtPreview.Font;
        if( dlg.ShowDialog() == DialogResult.OK ) {
            vtPreview.Font = dlg.Font;
            cmdFont.Text = getFontLabel();
            updownWidth.Value = vtPreview.CellSize.Width;
            updownHeight.Value = vtPreview.CellSize.Height;
        }

        // Make sure buffer is at bottom edge
        vtPreview.AutoScrollRowPosition = vtPreview.BufferRows - 1;
    }

    private void cboEncoding_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The shorthand text must be one of the strings added in addEncodings.
        vtPreview.Encoding = VtSettings.TranslateEncodingShorthand(cboEncoding.Text);
    }

    private void cboCharSet_SelectedIndexChanged(object sender, EventArgs e)
    {
        vtPreview.NationalCharSet = (NationalCharSet)cboCharSet.SelectedItem;
    }

    private void updownWidth_ValueChanged(object sender, EventArgs e)
    {
        // Only the width changes, and the current height is kept.
        vtPreview.CellSize = new Size((int)updownWidth.Value, vtPreview.CellSize.Height);

        // Make sure buffer is at bottom edge
        vtPreview.AutoScrollRowPosition = vtPreview.BufferRows - 1;
    }

    private void updownHeight_ValueChanged(object sender, EventArgs e)
    {
        // Only the height changes, and the current width is kept.
        vtPreview.CellSize = new Size(vtPreview.CellSize.Width, (int)updownHeight.Value);

        // Make sure buffer is at bottom edge
        vtPreview.AutoScrollRowPosition = vtPreview.BufferRows - 1;
    }

    private void cboCursorStyle_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Make cursor visible for demonstration
        vtPreview.CursorStyle = (CursorStyle)cboCursorStyle.SelectedItem;
        vtPreview.CursorPosition = new Point(0, 0);
        vtPreview.Focus();
    }

    private void cmdCursorColor_Click(object sender, EventArgs e)
    {
        if( colorDialog.ShowDialog() == DialogResult.OK ) {
            vtPreview.CursorColor = colorDialog.Color;
            vtPreview.CursorPosition = new Point(0, 0);
            vtPreview.Focus();
        }
    }

    private void cmdOK_Click(object sender, EventArgs e)
    {
        // The copy must come before saveSettings, because saveSettings serializes vt, not
        // vtPreview. The button's DialogResult of OK then closes the form.
        VtSettings.Copy(vtPreview, vt);
        saveSettings(vt);
    }

    /// <summary>
    /// Reads the state of vtPreview into the controls without changing the terminal itself.
    /// </summary>
    private void updateInterface()
    {
        updownBlink.Value = vtPreview.BlinkIntensity;
        cmdFont.Text = getFontLabel();
        updownWidth.Value = vtPreview.CellSize.Width;
        updownHeight.Value = vtPreview.CellSize.Height;
        cboCharSet.Text = vtPreview.NationalCharSet.ToString();
        cboEncoding.Text = VtSettings.GetEncodingShorthand(vt.Encoding);
        cboCursorStyle.SelectedItem = vtPreview.CursorStyle;
        cboAnsiColors.SelectedItem = vtPreview.AnsiColor.Style;

        vtPreview.AutoScrollRowPosition = vtPreview.BufferRows - 1;
    }

    private void addCharSets()
    {
        foreach( NationalCharSet o in Enum.GetValues(typeof(NationalCharSet)) )
            cboCharSet.Items.Add(o);
    }

    private void addEncodings()
    {
        // These strings are both what TranslateEncodingShorthand receives and what
        // GetEncodingShorthand must return for updateInterface to select an item.
        cboEncoding.Items.Add("Default");
        cboEncoding.Items.Add("Ascii");
        cboEncoding.Items.Add("Unicode");
        cboEncoding.Items.Add("Utf7");
        cboEncoding.Items.Add("Utf8");
    }

    private void addCursorStyles()
    {
        foreach( CursorStyle o in Enum.GetValues(typeof(CursorStyle)) )
            cboCursorStyle.Items.Add(o);
    }

    private void addAnsiColors()
    {
        foreach( AnsiColor.AnsiStyle o in Enum.GetValues(typeof(AnsiColor.AnsiStyle)) )
            cboAnsiColors.Items.Add(o);
    }

    private string getFontLabel()
    {
        // Keeps at most the first 17 characters of the font name so the label fits the button. A
        // 22-character name is cut to 17 characters plus " ...", while an 11-character name is
        // kept whole plus " ...".
        return vtPreview.Font.Name.Substring(0, Math.Min(vtPreview.Font.Name.Length, 17)) + " ...";
    }

    // Load terminal settings from storage device
    public static void LoadSettings(Vt vt, string appName)
    {
        try {
            using( FileStream fs = new FileStream(Application.StartupPath + @"\vt.dat", FileMode.OpenOrCreate, FileAccess.Read) ) {
                BinaryFormatter formatter = new BinaryFormatter();
                // The file must hold a serialized VtSettings. Anything else makes the cast or
                // Deserialize throw, and the terminal keeps its current settings.
                VtSettings vts = (VtSettings)formatter.Deserialize(fs);
                vts.Apply(vt);
            }
        } catch( Exception ex ) {
            // Only the empty-file case on a first run stays silent. Any other failure is shown as
            // a warning using the caller's appName.
            if( !ex.Message.Contains("empty stream") )
                MessageBox.Show(ex.Message, appName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    // Save terminal settings to storage device
    private void saveSettings(Vt vt)
    {
        try {
            // Create truncates any existing file, so each save replaces the previous one
            // completely.
            using( FileStream fs = new FileStream(Application.StartupPath + @"\vt.dat", FileMode.Create, FileAccess.Write) ) {
                BinaryFormatter formatter = new BinaryFormatter();
                VtSettings vts = new VtSettings(vt);
                formatter.Serialize(fs, vts);
            }
        } catch( Exception ex ) {
            // A failed save shows the full exception text. The dialog still closes with OK, and
            // the caller's Vt has already been changed.
            MessageBox.Show(ex.ToString());
        }
    }
}
