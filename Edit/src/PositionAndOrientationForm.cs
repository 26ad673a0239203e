/*
 * Collects transformation input but changes nothing itself. Apply and Reset Orientation only raise
 * events, and subscribers then read the getters. Each getter reads its text boxes at the time of
 * the call, so values follow whatever the user typed, and text that does not parse reads as 0. The
 * Enable properties let the subscriber gray out the origin group and the two action buttons.
 * Closing the form by any route raises CloseForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Edit
{
    /// <summary>
    /// Modeless companion of the explorer: translation, rotation about one axis and the local frame
    /// origin for the selected entities. The explorer does the work on its events.
    /// </summary>
    public class PositionAndOrientationForm : System.Windows.Forms.Form
    {
        public enum Axis
        {
            X,
            Y,
            Z
        }

        public enum CoordSystem
        {
            Local,
            Global
        }

        public delegate void PositionAndOrientationFormEvent();
        public event PositionAndOrientationFormEvent ApplyTransformation;
        public event PositionAndOrientationFormEvent ResetOrientation;
        public event PositionAndOrientationFormEvent CloseForm;

        public class TranslateValue
        {
            public double x;
            public double y;
            public double z;

            /// <summary>
            /// The comparison is exact, so a typed 0.00001 counts as non-zero.
            /// </summary>
            public bool IsZero()
            {
                return x == 0.0 && y == 0.0 && z == 0.0;
            }
        }

        /// <summary>
        /// Same shape as TranslateValue but a distinct type, so the origin and a translation cannot
        /// be passed in place of each other.
        /// </summary>
        public class LocalFrameOriginCoords
        {
            public double x;
            public double y;
            public double z;
        }

        private System.Windows.Forms.GroupBox gbCoordSystem;
        private System.Windows.Forms.RadioButton rbLocal;
        private System.Windows.Forms.RadioButton rbGlobal;
        private System.Windows.Forms.GroupBox gbTranslate;
        private DoubleTextBox tbTranslateX;
        private DoubleTextBox tbTranslateY;
        private DoubleTextBox tbTranslateZ;
        private System.Windows.Forms.GroupBox gbRotate;
        private System.Windows.Forms.RadioButton rbAxisX;
        private System.Windows.Forms.RadioButton rbAxisY;
        private System.Windows.Forms.RadioButton rbAxisZ;
        private DoubleTextBox tbAngle;
        private System.Windows.Forms.GroupBox gbLocalFrameOrigin;
        private DoubleTextBox tbOriginX;
        private DoubleTextBox tbOriginY;
        private DoubleTextBox tbOriginZ;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnResetOrientation;
        private System.Windows.Forms.Button btnClose;

        public PositionAndOrientationForm()
        {
            InitializeComponent();
        }

        public bool EnableLocalFrameOrigin
        {
            get { return gbLocalFrameOrigin.Enabled; }
            set { gbLocalFrameOrigin.Enabled = value; }
        }

        public bool EnableApplyButton
        {
            get { return btnApply.Enabled; }
            set { btnApply.Enabled = value; }
        }

        public bool EnableResetOrientationButton
        {
            get { return btnResetOrientation.Enabled; }
            set { btnResetOrientation.Enabled = value; }
        }

        public TranslateValue TranslateBy
        {
            get
            {
                // A new object is built on every read, so a returned value does not follow later
                // edits.
                TranslateValue value = new TranslateValue();
                value.x = tbTranslateX.DoubleValue;
                value.y = tbTranslateY.DoubleValue;
                value.z = tbTranslateZ.DoubleValue;
                return value;
            }
        }

        public CoordSystem TransformCoordSystem
        {
            // rbLocal starts checked, so the system is Local unless Global is chosen; any state
            // without rbLocal checked reads as Global.
            get { return rbLocal.Checked ? CoordSystem.Local : CoordSystem.Global; }
        }

        /// <summary>
        /// Angle in degrees.
        /// </summary>
        public double RotateBy
        {
            get { return tbAngle.DoubleValue; }
        }

        public Axis TransformationAxis
        {
            get
            {
                if (rbAxisX.Checked)
                {
                    return Axis.X;
                }
                if (rbAxisY.Checked)
                {
                    return Axis.Y;
                }
                // Z is also returned if neither X nor Y is checked.
                return Axis.Z;
            }
        }

        public LocalFrameOriginCoords LocalFrameOrigin
        {
            get
            {
                LocalFrameOriginCoords origin = new LocalFrameOriginCoords();
                origin.x = tbOriginX.DoubleValue;
                origin.y = tbOriginY.DoubleValue;
                origin.z = tbOriginZ.DoubleValue;
                return origin;
            }
        }

        /// <summary>
        /// The boxes format with four decimals, so 1.23456 shows as 1.2346 and LocalFrameOrigin
        /// then reads back 1.2346.
        /// </summary>
        public void SetLocalFrameOrigin(double x, double y, double z)
        {
            tbOriginX.DoubleValue = x;
            tbOriginY.DoubleValue = y;
            tbOriginZ.DoubleValue = z;
        }

        private void OnApply(object sender, System.EventArgs e)
        {
            if (ApplyTransformation != null)
            {
                ApplyTransformation();
            }
        }

        private void OnResetOrientation(object sender, System.EventArgs e)
        {
            if (ResetOrientation != null)
            {
                ResetOrientation();
            }
        }

        private void OnClose(object sender, System.EventArgs e)
        {
            // Close leads to FormClosed, so the button and the title bar both reach OnFormClosed
            // and raise CloseForm.
            Close();
        }

        private void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (CloseForm != null)
            {
                CloseForm();
            }
        }

        /// <summary>
        /// A row of three labelled number boxes in a group box.
        /// </summary>
        private static void AddXyz(GroupBox box, DoubleTextBox x, DoubleTextBox y, DoubleTextBox z)
        {
            DoubleTextBox[] boxes = { x, y, z };
            string[] names = { "X:", "Y:", "Z:" };
            for (int i = 0; i < 3; i++)
            {
                Label label = new Label();
                label.Text = names[i];
                label.AutoSize = true;
                // Columns are 95 pixels apart: labels sit at x 10, 105 and 200, and boxes at 28,
                // 123 and 218. Each box is 70 wide, so the last ends at 288, inside the 300-wide
                // group boxes.
                label.Location = new Point(10 + i * 95, 23);
                boxes[i].Location = new Point(28 + i * 95, 20);
                boxes[i].Size = new Size(70, 20);
                box.Controls.Add(label);
                box.Controls.Add(boxes[i]);
            }
        }

        /// <summary>
        /// Builds all controls before setting any properties. SuspendLayout and ResumeLayout(false)
        /// batch the layout work. The fixed tool-window border, TopMost and no taskbar entry keep
        /// this small form floating above other windows.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCoordSystem = new System.Windows.Forms.GroupBox();
            this.rbLocal = new System.Windows.Forms.RadioButton();
            this.rbGlobal = new System.Windows.Forms.RadioButton();
            this.gbTranslate = new System.Windows.Forms.GroupBox();
            this.tbTranslateX = new DoubleTextBox();
            this.tbTranslateY = new DoubleTextBox();
            this.tbTranslateZ = new DoubleTextBox();
            this.gbRotate = new System.Windows.Forms.GroupBox();
            this.rbAxisX = new System.Windows.Forms.RadioButton();
            this.rbAxisY = new System.Windows.Forms.RadioButton();
            this.rbAxisZ = new System.Windows.Forms.RadioButton();
            this.tbAngle = new DoubleTextBox();
            this.gbLocalFrameOrigin = new System.Windows.Forms.GroupBox();
            this.tbOriginX = new DoubleTextBox();
            this.tbOriginY = new DoubleTextBox();
            this.tbOriginZ = new DoubleTextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnResetOrientation = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbCoordSystem
            // 
            this.gbCoordSystem.Location = new System.Drawing.Point(8, 8);
            this.gbCoordSystem.Size = new System.Drawing.Size(300, 46);
            this.gbCoordSystem.Text = "Coordinate System";
            this.rbLocal.Location = new System.Drawing.Point(10, 18);
            this.rbLocal.Size = new System.Drawing.Size(80, 20);
            this.rbLocal.Text = "Local";
            this.rbLocal.Checked = true;
            this.rbGlobal.Location = new System.Drawing.Point(105, 18);
            this.rbGlobal.Size = new System.Drawing.Size(80, 20);
            this.rbGlobal.Text = "Global";
            this.gbCoordSystem.Controls.Add(this.rbLocal);
            this.gbCoordSystem.Controls.Add(this.rbGlobal);
            // 
            // gbTranslate
            // 
            this.gbTranslate.Location = new System.Drawing.Point(8, 60);
            this.gbTranslate.Size = new System.Drawing.Size(300, 50);
            this.gbTranslate.Text = "Translate By";
            AddXyz(this.gbTranslate, this.tbTranslateX, this.tbTranslateY, this.tbTranslateZ);
            // 
            // gbRotate
            // 
            this.gbRotate.Location = new System.Drawing.Point(8, 116);
            this.gbRotate.Size = new System.Drawing.Size(300, 50);
            this.gbRotate.Text = "Rotate About Axis By Angle (deg)";
            this.rbAxisX.Location = new System.Drawing.Point(10, 20);
            this.rbAxisX.Size = new System.Drawing.Size(40, 20);
            this.rbAxisX.Text = "X";
            this.rbAxisX.Checked = true;
            this.rbAxisY.Location = new System.Drawing.Point(55, 20);
            this.rbAxisY.Size = new System.Drawing.Size(40, 20);
            this.rbAxisY.Text = "Y";
            this.rbAxisZ.Location = new System.Drawing.Point(100, 20);
            this.rbAxisZ.Size = new System.Drawing.Size(40, 20);
            this.rbAxisZ.Text = "Z";
            this.tbAngle.Location = new System.Drawing.Point(150, 20);
            this.tbAngle.Size = new System.Drawing.Size(70, 20);
            this.gbRotate.Controls.Add(this.rbAxisX);
            this.gbRotate.Controls.Add(this.rbAxisY);
            this.gbRotate.Controls.Add(this.rbAxisZ);
            this.gbRotate.Controls.Add(this.tbAngle);
            // 
            // gbLocalFrameOrigin
            // 
            this.gbLocalFrameOrigin.Location = new System.Drawing.Point(8, 172);
            this.gbLocalFrameOrigin.Size = new System.Drawing.Size(300, 50);
            this.gbLocalFrameOrigin.Text = "Local Frame Origin";
            AddXyz(this.gbLocalFrameOrigin, this.tbOriginX, this.tbOriginY, this.tbOriginZ);
            // 
            // buttons
            // 
            this.btnApply.Location = new System.Drawing.Point(8, 232);
            this.btnApply.Size = new System.Drawing.Size(90, 26);
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.OnApply);
            this.btnResetOrientation.Location = new System.Drawing.Point(104, 232);
            this.btnResetOrientation.Size = new System.Drawing.Size(110, 26);
            this.btnResetOrientation.Text = "Reset Orientation";
            this.btnResetOrientation.UseVisualStyleBackColor = true;
            this.btnResetOrientation.Click += new System.EventHandler(this.OnResetOrientation);
            this.btnClose.Location = new System.Drawing.Point(220, 232);
            this.btnClose.Size = new System.Drawing.Size(88, 26);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.OnClose);
            // 
            // PositionAndOrientationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 266);
            this.Controls.Add(this.gbCoordSystem);
            this.Controls.Add(this.gbTranslate);
            this.Controls.Add(this.gbRotate);
            this.Controls.Add(this.gbLocalFrameOrigin);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnResetOrientation);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PositionAndOrientationForm";
            this.ShowInTaskbar = false;
            this.Text = "Position and Orientation";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.ResumeLayout(false);
        }
    }
}
