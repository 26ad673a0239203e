using System.Drawing;
using System.Windows.Forms;

namespace Edit
{
  partial class NewStandardObjectForm
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      GeomProxy.Point3d vertexPlaceholderPoint = new GeomProxy.Point3d();
      GeomProxy.Point3d lineEndPoint = new GeomProxy.Point3d();
      GeomProxy.Point3d lineStartPoint = new GeomProxy.Point3d();
      GeomProxy.Point3d trianglePoint2 = new GeomProxy.Point3d();
      GeomProxy.Point3d trianglePoint3 = new GeomProxy.Point3d();
      GeomProxy.Point3d trianglePoint1 = new GeomProxy.Point3d();
      GeomProxy.Point3d rayOrigin = new GeomProxy.Point3d();
      GeomProxy.Point3d rayDirection = new GeomProxy.Point3d();
      GeomProxy.Point3d initialLocation = new GeomProxy.Point3d();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewStandardObjectForm));
      lblName = new Label();
      tbName = new TextBox();
      groupBox1 = new GroupBox();
      pnlObjectTypes = new Panel();
      groupTechnology = new GroupBox();
      rbTechnologySpline = new RadioButton();
      rbTechnology3DS = new RadioButton();
      rbEllipse = new RadioButton();
      rbCircle = new RadioButton();
      rbRay = new RadioButton();
      rbLine = new RadioButton();
      rbPolygon = new RadioButton();
      rbTriangle = new RadioButton();
      rbTorus = new RadioButton();
      rbBox = new RadioButton();
      rbSphere = new RadioButton();
      rbDisk = new RadioButton();
      rbCone = new RadioButton();
      rbCylinder = new RadioButton();
      pnlCylinderSettings = new Panel();
      groupBox2 = new GroupBox();
      label2 = new Label();
      tbCylinderHeight = new DoubleTextBox();
      tbCylinderRadius = new DoubleTextBox();
      label1 = new Label();
      pnlConeSettings = new Panel();
      groupBox3 = new GroupBox();
      label3 = new Label();
      label26 = new Label();
      tbConeHeight = new DoubleTextBox();
      tbConeBaseRadius = new DoubleTextBox();
      tbConeTopRadius = new DoubleTextBox();
      label4 = new Label();
      btnOK = new Button();
      btnCancel = new Button();
      pnlDiskSettings = new Panel();
      groupBox4 = new GroupBox();
      label5 = new Label();
      tbDiskOuterRadius = new DoubleTextBox();
      tbDiskInnerRadius = new DoubleTextBox();
      label6 = new Label();
      pnlBoxSettings = new Panel();
      groupBox5 = new GroupBox();
      label28 = new Label();
      tbBoxLength = new DoubleTextBox();
      label7 = new Label();
      tbBoxHeight = new DoubleTextBox();
      tbBoxWidth = new DoubleTextBox();
      label8 = new Label();
      pnlTorusSettings = new Panel();
      groupBox6 = new GroupBox();
      label9 = new Label();
      tbTorusTubeRadius = new DoubleTextBox();
      tbTorusRadius = new DoubleTextBox();
      label10 = new Label();
      pnlPolygonSettings = new Panel();
      groupBox7 = new GroupBox();
      pnlEditPolygonVertices = new PolygonEditPanel();
      btnAddVtxPlaceholder = new Button();
      btnDeleteVtxPlaceholder = new Button();
      tbVertexPlaceholder = new Point3dTextBox();
      sbVertexListScroll = new VScrollBar();
      lblVtxIndexPlaceholder = new Label();
      pnlLineSettings = new Panel();
      groupBox8 = new GroupBox();
      label13 = new Label();
      tbLineEndPoint = new Point3dTextBox();
      tbLineStartPoint = new Point3dTextBox();
      label14 = new Label();
      pnlTriangleSettings = new Panel();
      groupBox9 = new GroupBox();
      tbTrianglePoint2 = new Point3dTextBox();
      label30 = new Label();
      label15 = new Label();
      tbTrianglePoint3 = new Point3dTextBox();
      tbTrianglePoint1 = new Point3dTextBox();
      label16 = new Label();
      pnlCircleSettings = new Panel();
      groupBox10 = new GroupBox();
      tbCircleRadius = new DoubleTextBox();
      label18 = new Label();
      pnlRaySettings = new Panel();
      groupBox11 = new GroupBox();
      label11 = new Label();
      tbRayOrigin = new Point3dTextBox();
      tbRayDirection = new Point3dTextBox();
      label12 = new Label();
      pnlEllipseSetings = new Panel();
      groupBox12 = new GroupBox();
      label21 = new Label();
      tbEllipseRadius2 = new DoubleTextBox();
      tbEllipseRadius1 = new DoubleTextBox();
      label22 = new Label();
      pnlSphereSettings = new Panel();
      groupBox13 = new GroupBox();
      tbSphereRadius = new DoubleTextBox();
      label24 = new Label();
      pnlFormSizeMarker = new Panel();
      gbInitialLocation = new GroupBox();
      tbInitialLocation = new Point3dTextBox();
      groupBox1.SuspendLayout();
      pnlObjectTypes.SuspendLayout();
      groupTechnology.SuspendLayout();
      pnlCylinderSettings.SuspendLayout();
      groupBox2.SuspendLayout();
      pnlConeSettings.SuspendLayout();
      groupBox3.SuspendLayout();
      pnlDiskSettings.SuspendLayout();
      groupBox4.SuspendLayout();
      pnlBoxSettings.SuspendLayout();
      groupBox5.SuspendLayout();
      pnlTorusSettings.SuspendLayout();
      groupBox6.SuspendLayout();
      pnlPolygonSettings.SuspendLayout();
      groupBox7.SuspendLayout();
      pnlEditPolygonVertices.SuspendLayout();
      pnlLineSettings.SuspendLayout();
      groupBox8.SuspendLayout();
      pnlTriangleSettings.SuspendLayout();
      groupBox9.SuspendLayout();
      pnlCircleSettings.SuspendLayout();
      groupBox10.SuspendLayout();
      pnlRaySettings.SuspendLayout();
      groupBox11.SuspendLayout();
      pnlEllipseSetings.SuspendLayout();
      groupBox12.SuspendLayout();
      pnlSphereSettings.SuspendLayout();
      groupBox13.SuspendLayout();
      gbInitialLocation.SuspendLayout();
      SuspendLayout();
      // 
      // lblName
      // 
      lblName.AutoSize = true;
      lblName.Location = new Point(35, 15);
      lblName.Margin = new Padding(2, 0, 2, 0);
      lblName.Name = "lblName";
      lblName.Size = new Size(38, 13);
      lblName.TabIndex = 0;
      lblName.Text = "Name:";
      // 
      // tbName
      // 
      tbName.Location = new Point(75, 14);
      tbName.Margin = new Padding(2);
      tbName.Name = "tbName";
      tbName.Size = new Size(121, 20);
      tbName.TabIndex = 1;
      // 
      // groupBox1
      // 
      groupBox1.Controls.Add(pnlObjectTypes);
      groupBox1.Location = new Point(9, 37);
      groupBox1.Margin = new Padding(2);
      groupBox1.Name = "groupBox1";
      groupBox1.Padding = new Padding(2);
      groupBox1.Size = new Size(211, 213);
      groupBox1.TabIndex = 2;
      groupBox1.TabStop = false;
      groupBox1.Text = "Type";
      // 
      // pnlObjectTypes
      // 
      pnlObjectTypes.Controls.Add(groupTechnology);
      pnlObjectTypes.Controls.Add(rbEllipse);
      pnlObjectTypes.Controls.Add(rbCircle);
      pnlObjectTypes.Controls.Add(rbRay);
      pnlObjectTypes.Controls.Add(rbLine);
      pnlObjectTypes.Controls.Add(rbPolygon);
      pnlObjectTypes.Controls.Add(rbTriangle);
      pnlObjectTypes.Controls.Add(rbTorus);
      pnlObjectTypes.Controls.Add(rbBox);
      pnlObjectTypes.Controls.Add(rbSphere);
      pnlObjectTypes.Controls.Add(rbDisk);
      pnlObjectTypes.Controls.Add(rbCone);
      pnlObjectTypes.Controls.Add(rbCylinder);
      pnlObjectTypes.Location = new Point(4, 17);
      pnlObjectTypes.Margin = new Padding(2);
      pnlObjectTypes.Name = "pnlObjectTypes";
      pnlObjectTypes.Size = new Size(202, 191);
      pnlObjectTypes.TabIndex = 0;
      // 
      // groupTechnology
      // 
      groupTechnology.Controls.Add(rbTechnologySpline);
      groupTechnology.Controls.Add(rbTechnology3DS);
      groupTechnology.Location = new Point(10, 146);
      groupTechnology.Margin = new Padding(2);
      groupTechnology.Name = "groupTechnology";
      groupTechnology.Padding = new Padding(2);
      groupTechnology.Size = new Size(184, 44);
      groupTechnology.TabIndex = 12;
      groupTechnology.TabStop = false;
      groupTechnology.Text = "Implementation Technology";
      // 
      // rbTechnologySpline
      // 
      rbTechnologySpline.AutoSize = true;
      rbTechnologySpline.Checked = true;
      rbTechnologySpline.Location = new Point(10, 20);
      rbTechnologySpline.Margin = new Padding(2);
      rbTechnologySpline.Name = "rbTechnologySpline";
      rbTechnologySpline.Size = new Size(69, 17);
      rbTechnologySpline.TabIndex = 0;
      rbTechnologySpline.TabStop = true;
      rbTechnologySpline.Text = "B-Splines";
      rbTechnologySpline.UseVisualStyleBackColor = true;
      // 
      // rbTechnology3DS
      // 
      rbTechnology3DS.AutoSize = true;
      rbTechnology3DS.Location = new Point(99, 20);
      rbTechnology3DS.Margin = new Padding(2);
      rbTechnology3DS.Name = "rbTechnology3DS";
      rbTechnology3DS.Size = new Size(74, 17);
      rbTechnology3DS.TabIndex = 1;
      rbTechnology3DS.Text = "3DS/SOR";
      rbTechnology3DS.UseVisualStyleBackColor = true;
      // 
      // rbEllipse
      // 
      rbEllipse.AutoSize = true;
      rbEllipse.Location = new Point(116, 120);
      rbEllipse.Margin = new Padding(2);
      rbEllipse.Name = "rbEllipse";
      rbEllipse.Size = new Size(55, 17);
      rbEllipse.TabIndex = 11;
      rbEllipse.TabStop = true;
      rbEllipse.Text = "Ellipse";
      rbEllipse.UseVisualStyleBackColor = true;
      rbEllipse.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbCircle
      // 
      rbCircle.AutoSize = true;
      rbCircle.Location = new Point(116, 98);
      rbCircle.Margin = new Padding(2);
      rbCircle.Name = "rbCircle";
      rbCircle.Size = new Size(51, 17);
      rbCircle.TabIndex = 10;
      rbCircle.TabStop = true;
      rbCircle.Text = "Circle";
      rbCircle.UseVisualStyleBackColor = true;
      rbCircle.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbRay
      // 
      rbRay.AutoSize = true;
      rbRay.Location = new Point(116, 76);
      rbRay.Margin = new Padding(2);
      rbRay.Name = "rbRay";
      rbRay.Size = new Size(44, 17);
      rbRay.TabIndex = 9;
      rbRay.TabStop = true;
      rbRay.Text = "Ray";
      rbRay.UseVisualStyleBackColor = true;
      rbRay.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbLine
      // 
      rbLine.AutoSize = true;
      rbLine.Location = new Point(116, 54);
      rbLine.Margin = new Padding(2);
      rbLine.Name = "rbLine";
      rbLine.Size = new Size(45, 17);
      rbLine.TabIndex = 8;
      rbLine.TabStop = true;
      rbLine.Text = "Line";
      rbLine.UseVisualStyleBackColor = true;
      rbLine.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbPolygon
      // 
      rbPolygon.AutoSize = true;
      rbPolygon.Location = new Point(116, 32);
      rbPolygon.Margin = new Padding(2);
      rbPolygon.Name = "rbPolygon";
      rbPolygon.Size = new Size(63, 17);
      rbPolygon.TabIndex = 7;
      rbPolygon.TabStop = true;
      rbPolygon.Text = "Polygon";
      rbPolygon.UseVisualStyleBackColor = true;
      rbPolygon.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbTriangle
      // 
      rbTriangle.AutoSize = true;
      rbTriangle.Location = new Point(116, 11);
      rbTriangle.Margin = new Padding(2);
      rbTriangle.Name = "rbTriangle";
      rbTriangle.Size = new Size(63, 17);
      rbTriangle.TabIndex = 6;
      rbTriangle.TabStop = true;
      rbTriangle.Text = "Triangle";
      rbTriangle.UseVisualStyleBackColor = true;
      rbTriangle.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbTorus
      // 
      rbTorus.AutoSize = true;
      rbTorus.Location = new Point(19, 120);
      rbTorus.Margin = new Padding(2);
      rbTorus.Name = "rbTorus";
      rbTorus.Size = new Size(52, 17);
      rbTorus.TabIndex = 5;
      rbTorus.TabStop = true;
      rbTorus.Text = "Torus";
      rbTorus.UseVisualStyleBackColor = true;
      rbTorus.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbBox
      // 
      rbBox.AutoSize = true;
      rbBox.Location = new Point(19, 98);
      rbBox.Margin = new Padding(2);
      rbBox.Name = "rbBox";
      rbBox.Size = new Size(43, 17);
      rbBox.TabIndex = 4;
      rbBox.TabStop = true;
      rbBox.Text = "Box";
      rbBox.UseVisualStyleBackColor = true;
      rbBox.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbSphere
      // 
      rbSphere.AutoSize = true;
      rbSphere.Location = new Point(19, 76);
      rbSphere.Margin = new Padding(2);
      rbSphere.Name = "rbSphere";
      rbSphere.Size = new Size(59, 17);
      rbSphere.TabIndex = 3;
      rbSphere.TabStop = true;
      rbSphere.Text = "Sphere";
      rbSphere.UseVisualStyleBackColor = true;
      rbSphere.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbDisk
      // 
      rbDisk.AutoSize = true;
      rbDisk.Location = new Point(19, 54);
      rbDisk.Margin = new Padding(2);
      rbDisk.Name = "rbDisk";
      rbDisk.Size = new Size(46, 17);
      rbDisk.TabIndex = 2;
      rbDisk.TabStop = true;
      rbDisk.Text = "Disk";
      rbDisk.UseVisualStyleBackColor = true;
      rbDisk.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbCone
      // 
      rbCone.AutoSize = true;
      rbCone.Location = new Point(19, 32);
      rbCone.Margin = new Padding(2);
      rbCone.Name = "rbCone";
      rbCone.Size = new Size(50, 17);
      rbCone.TabIndex = 1;
      rbCone.TabStop = true;
      rbCone.Text = "Cone";
      rbCone.UseVisualStyleBackColor = true;
      rbCone.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // rbCylinder
      // 
      rbCylinder.AutoSize = true;
      rbCylinder.Location = new Point(19, 11);
      rbCylinder.Margin = new Padding(2);
      rbCylinder.Name = "rbCylinder";
      rbCylinder.Size = new Size(62, 17);
      rbCylinder.TabIndex = 0;
      rbCylinder.TabStop = true;
      rbCylinder.Text = "Cylinder";
      rbCylinder.UseVisualStyleBackColor = true;
      rbCylinder.CheckedChanged += new System.EventHandler(rbObjectTypeRadio_CheckedChanged);
      // 
      // pnlCylinderSettings
      // 
      pnlCylinderSettings.Controls.Add(groupBox2);
      pnlCylinderSettings.Location = new Point(9, 312);
      pnlCylinderSettings.Margin = new Padding(2);
      pnlCylinderSettings.Name = "pnlCylinderSettings";
      pnlCylinderSettings.Size = new Size(211, 129);
      pnlCylinderSettings.TabIndex = 3;
      // 
      // groupBox2
      // 
      groupBox2.Controls.Add(label2);
      groupBox2.Controls.Add(tbCylinderHeight);
      groupBox2.Controls.Add(tbCylinderRadius);
      groupBox2.Controls.Add(label1);
      groupBox2.Location = new Point(0, 2);
      groupBox2.Margin = new Padding(2);
      groupBox2.Name = "groupBox2";
      groupBox2.Padding = new Padding(2);
      groupBox2.Size = new Size(211, 124);
      groupBox2.TabIndex = 0;
      groupBox2.TabStop = false;
      groupBox2.Text = "Cylinder settings";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new Point(31, 58);
      label2.Margin = new Padding(2, 0, 2, 0);
      label2.Name = "label2";
      label2.Size = new Size(41, 13);
      label2.TabIndex = 3;
      label2.Text = "Height:";
      // 
      // tbCylinderHeight
      // 
      tbCylinderHeight.DoubleValue = 0.0;
      tbCylinderHeight.Location = new Point(72, 56);
      tbCylinderHeight.Margin = new Padding(2);
      tbCylinderHeight.Name = "tbCylinderHeight";
      tbCylinderHeight.Size = new Size(104, 20);
      tbCylinderHeight.TabIndex = 2;
      tbCylinderHeight.Text = "0.0000";
      // 
      // tbCylinderRadius
      // 
      tbCylinderRadius.DoubleValue = 0.0;
      tbCylinderRadius.Location = new Point(72, 28);
      tbCylinderRadius.Margin = new Padding(2);
      tbCylinderRadius.Name = "tbCylinderRadius";
      tbCylinderRadius.Size = new Size(104, 20);
      tbCylinderRadius.TabIndex = 1;
      tbCylinderRadius.Text = "0.0000";
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new Point(29, 29);
      label1.Margin = new Padding(2, 0, 2, 0);
      label1.Name = "label1";
      label1.Size = new Size(43, 13);
      label1.TabIndex = 0;
      label1.Text = "Radius:";
      // 
      // pnlConeSettings
      // 
      pnlConeSettings.Controls.Add(groupBox3);
      pnlConeSettings.Location = new Point(251, 10);
      pnlConeSettings.Margin = new Padding(2);
      pnlConeSettings.Name = "pnlConeSettings";
      pnlConeSettings.Size = new Size(211, 129);
      pnlConeSettings.TabIndex = 0;
      // 
      // groupBox3
      // 
      groupBox3.Controls.Add(label3);
      groupBox3.Controls.Add(label26);
      groupBox3.Controls.Add(tbConeHeight);
      groupBox3.Controls.Add(tbConeBaseRadius);
      groupBox3.Controls.Add(tbConeTopRadius);
      groupBox3.Controls.Add(label4);
      groupBox3.Location = new Point(0, 2);
      groupBox3.Margin = new Padding(2);
      groupBox3.Name = "groupBox3";
      groupBox3.Padding = new Padding(2);
      groupBox3.Size = new Size(211, 124);
      groupBox3.TabIndex = 4;
      groupBox3.TabStop = false;
      groupBox3.Text = "Cone settings";
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new Point(18, 59);
      label3.Margin = new Padding(2, 0, 2, 0);
      label3.Name = "label3";
      label3.Size = new Size(60, 13);
      label3.TabIndex = 3;
      label3.Text = "Top radius:";
      // 
      // label26
      // 
      label26.AutoSize = true;
      label26.Location = new Point(37, 88);
      label26.Margin = new Padding(2, 0, 2, 0);
      label26.Name = "label26";
      label26.Size = new Size(41, 13);
      label26.TabIndex = 8;
      label26.Text = "Height:";
      // 
      // tbConeHeight
      // 
      tbConeHeight.DoubleValue = 0.0;
      tbConeHeight.Location = new Point(84, 86);
      tbConeHeight.Margin = new Padding(2);
      tbConeHeight.Name = "tbConeHeight";
      tbConeHeight.Size = new Size(104, 20);
      tbConeHeight.TabIndex = 3;
      tbConeHeight.Text = "0.0000";
      // 
      // tbConeBaseRadius
      // 
      tbConeBaseRadius.DoubleValue = 0.0;
      tbConeBaseRadius.Location = new Point(84, 28);
      tbConeBaseRadius.Margin = new Padding(2);
      tbConeBaseRadius.Name = "tbConeBaseRadius";
      tbConeBaseRadius.Size = new Size(104, 20);
      tbConeBaseRadius.TabIndex = 1;
      tbConeBaseRadius.Text = "0.0000";
      // 
      // tbConeTopRadius
      // 
      tbConeTopRadius.DoubleValue = 0.0;
      tbConeTopRadius.Location = new Point(84, 57);
      tbConeTopRadius.Margin = new Padding(2);
      tbConeTopRadius.Name = "tbConeTopRadius";
      tbConeTopRadius.Size = new Size(104, 20);
      tbConeTopRadius.TabIndex = 2;
      tbConeTopRadius.Text = "0.0000";
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Location = new Point(13, 31);
      label4.Margin = new Padding(2, 0, 2, 0);
      label4.Name = "label4";
      label4.Size = new Size(65, 13);
      label4.TabIndex = 0;
      label4.Text = "Base radius:";
      // 
      // btnOK
      // 
      btnOK.Location = new Point(33, 451);
      btnOK.Margin = new Padding(2);
      btnOK.Name = "btnOK";
      btnOK.Size = new Size(56, 21);
      btnOK.TabIndex = 4;
      btnOK.Text = "OK";
      btnOK.UseVisualStyleBackColor = true;
      btnOK.Click += new System.EventHandler(btnOK_Click);
      // 
      // btnCancel
      // 
      btnCancel.Location = new Point(140, 451);
      btnCancel.Margin = new Padding(2);
      btnCancel.Name = "btnCancel";
      btnCancel.Size = new Size(56, 21);
      btnCancel.TabIndex = 5;
      btnCancel.Text = "Cancel";
      btnCancel.UseVisualStyleBackColor = true;
      btnCancel.Click += new System.EventHandler(btnCancel_Click);
      // 
      // pnlDiskSettings
      // 
      pnlDiskSettings.Controls.Add(groupBox4);
      pnlDiskSettings.Location = new Point(251, 152);
      pnlDiskSettings.Margin = new Padding(2);
      pnlDiskSettings.Name = "pnlDiskSettings";
      pnlDiskSettings.Size = new Size(211, 129);
      pnlDiskSettings.TabIndex = 5;
      // 
      // groupBox4
      // 
      groupBox4.Controls.Add(label5);
      groupBox4.Controls.Add(tbDiskOuterRadius);
      groupBox4.Controls.Add(tbDiskInnerRadius);
      groupBox4.Controls.Add(label6);
      groupBox4.Location = new Point(0, 2);
      groupBox4.Margin = new Padding(2);
      groupBox4.Name = "groupBox4";
      groupBox4.Padding = new Padding(2);
      groupBox4.Size = new Size(211, 124);
      groupBox4.TabIndex = 4;
      groupBox4.TabStop = false;
      groupBox4.Text = "Disk settings";
      // 
      // label5
      // 
      label5.AutoSize = true;
      label5.Location = new Point(13, 41);
      label5.Margin = new Padding(2, 0, 2, 0);
      label5.Name = "label5";
      label5.Size = new Size(67, 13);
      label5.TabIndex = 3;
      label5.Text = "Outer radius:";
      // 
      // tbDiskOuterRadius
      // 
      tbDiskOuterRadius.DoubleValue = 0.0;
      tbDiskOuterRadius.Location = new Point(84, 38);
      tbDiskOuterRadius.Margin = new Padding(2);
      tbDiskOuterRadius.Name = "tbDiskOuterRadius";
      tbDiskOuterRadius.Size = new Size(104, 20);
      tbDiskOuterRadius.TabIndex = 2;
      tbDiskOuterRadius.Text = "0.0000";
      // 
      // tbDiskInnerRadius
      // 
      tbDiskInnerRadius.DoubleValue = 0.0;
      tbDiskInnerRadius.Location = new Point(84, 68);
      tbDiskInnerRadius.Margin = new Padding(2);
      tbDiskInnerRadius.Name = "tbDiskInnerRadius";
      tbDiskInnerRadius.Size = new Size(104, 20);
      tbDiskInnerRadius.TabIndex = 1;
      tbDiskInnerRadius.Text = "0.0000";
      // 
      // label6
      // 
      label6.AutoSize = true;
      label6.Location = new Point(15, 70);
      label6.Margin = new Padding(2, 0, 2, 0);
      label6.Name = "label6";
      label6.Size = new Size(65, 13);
      label6.TabIndex = 0;
      label6.Text = "Inner radius:";
      // 
      // pnlBoxSettings
      // 
      pnlBoxSettings.Controls.Add(groupBox5);
      pnlBoxSettings.Location = new Point(492, 10);
      pnlBoxSettings.Margin = new Padding(2);
      pnlBoxSettings.Name = "pnlBoxSettings";
      pnlBoxSettings.Size = new Size(211, 129);
      pnlBoxSettings.TabIndex = 5;
      // 
      // groupBox5
      // 
      groupBox5.Controls.Add(label28);
      groupBox5.Controls.Add(tbBoxLength);
      groupBox5.Controls.Add(label7);
      groupBox5.Controls.Add(tbBoxHeight);
      groupBox5.Controls.Add(tbBoxWidth);
      groupBox5.Controls.Add(label8);
      groupBox5.Location = new Point(0, 2);
      groupBox5.Margin = new Padding(2);
      groupBox5.Name = "groupBox5";
      groupBox5.Padding = new Padding(2);
      groupBox5.Size = new Size(211, 124);
      groupBox5.TabIndex = 4;
      groupBox5.TabStop = false;
      groupBox5.Text = "Box settings";
      // 
      // label28
      // 
      label28.AutoSize = true;
      label28.Location = new Point(32, 89);
      label28.Margin = new Padding(2, 0, 2, 0);
      label28.Name = "label28";
      label28.Size = new Size(43, 13);
      label28.TabIndex = 5;
      label28.Text = "Length:";
      // 
      // tbBoxLength
      // 
      tbBoxLength.DoubleValue = 0.0;
      tbBoxLength.Location = new Point(79, 87);
      tbBoxLength.Margin = new Padding(2);
      tbBoxLength.Name = "tbBoxLength";
      tbBoxLength.Size = new Size(104, 20);
      tbBoxLength.TabIndex = 4;
      tbBoxLength.Text = "0.0000";
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.Location = new Point(34, 58);
      label7.Margin = new Padding(2, 0, 2, 0);
      label7.Name = "label7";
      label7.Size = new Size(41, 13);
      label7.TabIndex = 3;
      label7.Text = "Height:";
      // 
      // tbBoxHeight
      // 
      tbBoxHeight.DoubleValue = 0.0;
      tbBoxHeight.Location = new Point(79, 56);
      tbBoxHeight.Margin = new Padding(2);
      tbBoxHeight.Name = "tbBoxHeight";
      tbBoxHeight.Size = new Size(104, 20);
      tbBoxHeight.TabIndex = 2;
      tbBoxHeight.Text = "0.0000";
      // 
      // tbBoxWidth
      // 
      tbBoxWidth.DoubleValue = 0.0;
      tbBoxWidth.Location = new Point(79, 25);
      tbBoxWidth.Margin = new Padding(2);
      tbBoxWidth.Name = "tbBoxWidth";
      tbBoxWidth.Size = new Size(104, 20);
      tbBoxWidth.TabIndex = 1;
      tbBoxWidth.Text = "0.0000";
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Location = new Point(37, 28);
      label8.Margin = new Padding(2, 0, 2, 0);
      label8.Name = "label8";
      label8.Size = new Size(38, 13);
      label8.TabIndex = 0;
      label8.Text = "Width:";
      // 
      // pnlTorusSettings
      // 
      pnlTorusSettings.Controls.Add(groupBox6);
      pnlTorusSettings.Location = new Point(492, 152);
      pnlTorusSettings.Margin = new Padding(2);
      pnlTorusSettings.Name = "pnlTorusSettings";
      pnlTorusSettings.Size = new Size(211, 129);
      pnlTorusSettings.TabIndex = 5;
      // 
      // groupBox6
      // 
      groupBox6.Controls.Add(label9);
      groupBox6.Controls.Add(tbTorusTubeRadius);
      groupBox6.Controls.Add(tbTorusRadius);
      groupBox6.Controls.Add(label10);
      groupBox6.Location = new Point(0, 2);
      groupBox6.Margin = new Padding(2);
      groupBox6.Name = "groupBox6";
      groupBox6.Padding = new Padding(2);
      groupBox6.Size = new Size(211, 124);
      groupBox6.TabIndex = 4;
      groupBox6.TabStop = false;
      groupBox6.Text = "Torus settings";
      // 
      // label9
      // 
      label9.AutoSize = true;
      label9.Location = new Point(12, 69);
      label9.Margin = new Padding(2, 0, 2, 0);
      label9.Name = "label9";
      label9.Size = new Size(66, 13);
      label9.TabIndex = 3;
      label9.Text = "Tube radius:";
      // 
      // tbTorusTubeRadius
      // 
      tbTorusTubeRadius.DoubleValue = 0.0;
      tbTorusTubeRadius.Location = new Point(83, 67);
      tbTorusTubeRadius.Margin = new Padding(2);
      tbTorusTubeRadius.Name = "tbTorusTubeRadius";
      tbTorusTubeRadius.Size = new Size(104, 20);
      tbTorusTubeRadius.TabIndex = 2;
      tbTorusTubeRadius.Text = "0.0000";
      // 
      // tbTorusRadius
      // 
      tbTorusRadius.DoubleValue = 0.0;
      tbTorusRadius.Location = new Point(83, 37);
      tbTorusRadius.Margin = new Padding(2);
      tbTorusRadius.Name = "tbTorusRadius";
      tbTorusRadius.Size = new Size(104, 20);
      tbTorusRadius.TabIndex = 1;
      tbTorusRadius.Text = "0.0000";
      // 
      // label10
      // 
      label10.AutoSize = true;
      label10.Location = new Point(35, 39);
      label10.Margin = new Padding(2, 0, 2, 0);
      label10.Name = "label10";
      label10.Size = new Size(43, 13);
      label10.TabIndex = 0;
      label10.Text = "Radius:";
      // 
      // pnlPolygonSettings
      // 
      pnlPolygonSettings.Controls.Add(groupBox7);
      pnlPolygonSettings.Location = new Point(719, 10);
      pnlPolygonSettings.Margin = new Padding(2);
      pnlPolygonSettings.Name = "pnlPolygonSettings";
      pnlPolygonSettings.Size = new Size(211, 129);
      pnlPolygonSettings.TabIndex = 6;
      // 
      // groupBox7
      // 
      groupBox7.Controls.Add(pnlEditPolygonVertices);
      groupBox7.Location = new Point(0, 2);
      groupBox7.Margin = new Padding(2);
      groupBox7.Name = "groupBox7";
      groupBox7.Padding = new Padding(2);
      groupBox7.Size = new Size(211, 124);
      groupBox7.TabIndex = 4;
      groupBox7.TabStop = false;
      groupBox7.Text = "Polygon settings";
      // 
      // pnlEditPolygonVertices
      // 
      pnlEditPolygonVertices.Controls.Add(btnAddVtxPlaceholder);
      pnlEditPolygonVertices.Controls.Add(btnDeleteVtxPlaceholder);
      pnlEditPolygonVertices.Controls.Add(tbVertexPlaceholder);
      pnlEditPolygonVertices.Controls.Add(sbVertexListScroll);
      pnlEditPolygonVertices.Controls.Add(lblVtxIndexPlaceholder);
      pnlEditPolygonVertices.Location = new Point(4, 17);
      pnlEditPolygonVertices.Margin = new Padding(2);
      pnlEditPolygonVertices.Name = "pnlEditPolygonVertices";
      pnlEditPolygonVertices.Size = new Size(202, 100);
      pnlEditPolygonVertices.TabIndex = 0;
      // 
      // btnAddVtxPlaceholder
      // 
      btnAddVtxPlaceholder.Location = new Point(164, 5);
      btnAddVtxPlaceholder.Margin = new Padding(2);
      btnAddVtxPlaceholder.Name = "btnAddVtxPlaceholder";
      btnAddVtxPlaceholder.Size = new Size(17, 19);
      btnAddVtxPlaceholder.TabIndex = 7;
      btnAddVtxPlaceholder.Text = "+";
      btnAddVtxPlaceholder.UseVisualStyleBackColor = true;
      btnAddVtxPlaceholder.Visible = false;
      // 
      // btnDeleteVtxPlaceholder
      // 
      btnDeleteVtxPlaceholder.Location = new Point(146, 5);
      btnDeleteVtxPlaceholder.Margin = new Padding(2);
      btnDeleteVtxPlaceholder.Name = "btnDeleteVtxPlaceholder";
      btnDeleteVtxPlaceholder.Size = new Size(17, 19);
      btnDeleteVtxPlaceholder.TabIndex = 6;
      btnDeleteVtxPlaceholder.Text = "X";
      btnDeleteVtxPlaceholder.UseVisualStyleBackColor = true;
      btnDeleteVtxPlaceholder.Visible = false;
      // 
      // tbVertexPlaceholder
      // 
      tbVertexPlaceholder.Cursor = Cursors.Hand;
      tbVertexPlaceholder.Location = new Point(40, 4);
      tbVertexPlaceholder.Margin = new Padding(2);
      tbVertexPlaceholder.Name = "tbVertexPlaceholder";
      tbVertexPlaceholder.Point = vertexPlaceholderPoint;
      tbVertexPlaceholder.ReadOnly = true;
      tbVertexPlaceholder.Size = new Size(96, 20);
      tbVertexPlaceholder.TabIndex = 5;
      tbVertexPlaceholder.Text = "0 ; 0 ; 0";
      tbVertexPlaceholder.TextAlign = HorizontalAlignment.Center;
      tbVertexPlaceholder.Visible = false;
      // 
      // sbVertexListScroll
      // 
      sbVertexListScroll.Location = new Point(184, 0);
      sbVertexListScroll.Name = "sbVertexListScroll";
      sbVertexListScroll.Size = new Size(15, 100);
      sbVertexListScroll.TabIndex = 0;
      sbVertexListScroll.Visible = false;
      // 
      // lblVtxIndexPlaceholder
      // 
      lblVtxIndexPlaceholder.Location = new Point(2, 7);
      lblVtxIndexPlaceholder.Margin = new Padding(2, 0, 2, 0);
      lblVtxIndexPlaceholder.Name = "lblVtxIndexPlaceholder";
      lblVtxIndexPlaceholder.Size = new Size(34, 14);
      lblVtxIndexPlaceholder.TabIndex = 4;
      lblVtxIndexPlaceholder.Text = "Vtx 1:";
      lblVtxIndexPlaceholder.Visible = false;
      // 
      // pnlLineSettings
      // 
      pnlLineSettings.Controls.Add(groupBox8);
      pnlLineSettings.Location = new Point(719, 152);
      pnlLineSettings.Margin = new Padding(2);
      pnlLineSettings.Name = "pnlLineSettings";
      pnlLineSettings.Size = new Size(211, 129);
      pnlLineSettings.TabIndex = 5;
      // 
      // groupBox8
      // 
      groupBox8.Controls.Add(label13);
      groupBox8.Controls.Add(tbLineEndPoint);
      groupBox8.Controls.Add(tbLineStartPoint);
      groupBox8.Controls.Add(label14);
      groupBox8.Location = new Point(0, 2);
      groupBox8.Margin = new Padding(2);
      groupBox8.Name = "groupBox8";
      groupBox8.Padding = new Padding(2);
      groupBox8.Size = new Size(211, 124);
      groupBox8.TabIndex = 4;
      groupBox8.TabStop = false;
      groupBox8.Text = "Line settings";
      // 
      // label13
      // 
      label13.AutoSize = true;
      label13.Location = new Point(19, 74);
      label13.Margin = new Padding(2, 0, 2, 0);
      label13.Name = "label13";
      label13.Size = new Size(55, 13);
      label13.TabIndex = 3;
      label13.Text = "End point:";
      // 
      // tbLineEndPoint
      // 
      tbLineEndPoint.Cursor = Cursors.Hand;
      tbLineEndPoint.Location = new Point(79, 71);
      tbLineEndPoint.Margin = new Padding(2);
      tbLineEndPoint.Name = "tbLineEndPoint";
      tbLineEndPoint.Point = lineEndPoint;
      tbLineEndPoint.ReadOnly = true;
      tbLineEndPoint.Size = new Size(104, 20);
      tbLineEndPoint.TabIndex = 2;
      tbLineEndPoint.Text = "0 ; 0 ; 0";
      tbLineEndPoint.TextAlign = HorizontalAlignment.Center;
      // 
      // tbLineStartPoint
      // 
      tbLineStartPoint.Cursor = Cursors.Hand;
      tbLineStartPoint.Location = new Point(79, 35);
      tbLineStartPoint.Margin = new Padding(2);
      tbLineStartPoint.Name = "tbLineStartPoint";
      tbLineStartPoint.Point = lineStartPoint;
      tbLineStartPoint.ReadOnly = true;
      tbLineStartPoint.Size = new Size(104, 20);
      tbLineStartPoint.TabIndex = 1;
      tbLineStartPoint.Text = "0 ; 0 ; 0";
      tbLineStartPoint.TextAlign = HorizontalAlignment.Center;
      // 
      // label14
      // 
      label14.AutoSize = true;
      label14.Location = new Point(16, 39);
      label14.Margin = new Padding(2, 0, 2, 0);
      label14.Name = "label14";
      label14.Size = new Size(58, 13);
      label14.TabIndex = 0;
      label14.Text = "Start point:";
      // 
      // pnlTriangleSettings
      // 
      pnlTriangleSettings.Controls.Add(groupBox9);
      pnlTriangleSettings.Location = new Point(492, 304);
      pnlTriangleSettings.Margin = new Padding(2);
      pnlTriangleSettings.Name = "pnlTriangleSettings";
      pnlTriangleSettings.Size = new Size(211, 129);
      pnlTriangleSettings.TabIndex = 5;
      // 
      // groupBox9
      // 
      groupBox9.Controls.Add(tbTrianglePoint2);
      groupBox9.Controls.Add(label30);
      groupBox9.Controls.Add(label15);
      groupBox9.Controls.Add(tbTrianglePoint3);
      groupBox9.Controls.Add(tbTrianglePoint1);
      groupBox9.Controls.Add(label16);
      groupBox9.Location = new Point(0, 2);
      groupBox9.Margin = new Padding(2);
      groupBox9.Name = "groupBox9";
      groupBox9.Padding = new Padding(2);
      groupBox9.Size = new Size(211, 124);
      groupBox9.TabIndex = 4;
      groupBox9.TabStop = false;
      groupBox9.Text = "Triangle settings";
      // 
      // tbTrianglePoint2
      // 
      tbTrianglePoint2.Cursor = Cursors.Hand;
      tbTrianglePoint2.Location = new Point(79, 50);
      tbTrianglePoint2.Margin = new Padding(2);
      tbTrianglePoint2.Name = "tbTrianglePoint2";
      tbTrianglePoint2.Point = trianglePoint2;
      tbTrianglePoint2.ReadOnly = true;
      tbTrianglePoint2.Size = new Size(104, 20);
      tbTrianglePoint2.TabIndex = 5;
      tbTrianglePoint2.Text = "0 ; 0 ; 0";
      tbTrianglePoint2.TextAlign = HorizontalAlignment.Center;
      // 
      // label30
      // 
      label30.AutoSize = true;
      label30.Location = new Point(31, 53);
      label30.Margin = new Padding(2, 0, 2, 0);
      label30.Name = "label30";
      label30.Size = new Size(43, 13);
      label30.TabIndex = 4;
      label30.Text = "Point 2:";
      // 
      // label15
      // 
      label15.AutoSize = true;
      label15.Location = new Point(31, 84);
      label15.Margin = new Padding(2, 0, 2, 0);
      label15.Name = "label15";
      label15.Size = new Size(43, 13);
      label15.TabIndex = 3;
      label15.Text = "Point 3:";
      // 
      // tbTrianglePoint3
      // 
      tbTrianglePoint3.Cursor = Cursors.Hand;
      tbTrianglePoint3.Location = new Point(79, 81);
      tbTrianglePoint3.Margin = new Padding(2);
      tbTrianglePoint3.Name = "tbTrianglePoint3";
      tbTrianglePoint3.Point = trianglePoint3;
      tbTrianglePoint3.ReadOnly = true;
      tbTrianglePoint3.Size = new Size(104, 20);
      tbTrianglePoint3.TabIndex = 2;
      tbTrianglePoint3.Text = "0 ; 0 ; 0";
      tbTrianglePoint3.TextAlign = HorizontalAlignment.Center;
      // 
      // tbTrianglePoint1
      // 
      tbTrianglePoint1.Cursor = Cursors.Hand;
      tbTrianglePoint1.Location = new Point(79, 20);
      tbTrianglePoint1.Margin = new Padding(2);
      tbTrianglePoint1.Name = "tbTrianglePoint1";
      tbTrianglePoint1.Point = trianglePoint1;
      tbTrianglePoint1.ReadOnly = true;
      tbTrianglePoint1.Size = new Size(104, 20);
      tbTrianglePoint1.TabIndex = 1;
      tbTrianglePoint1.Text = "0 ; 0 ; 0";
      tbTrianglePoint1.TextAlign = HorizontalAlignment.Center;
      // 
      // label16
      // 
      label16.AutoSize = true;
      label16.Location = new Point(31, 23);
      label16.Margin = new Padding(2, 0, 2, 0);
      label16.Name = "label16";
      label16.Size = new Size(43, 13);
      label16.TabIndex = 0;
      label16.Text = "Point 1:";
      // 
      // pnlCircleSettings
      // 
      pnlCircleSettings.Controls.Add(groupBox10);
      pnlCircleSettings.Location = new Point(251, 451);
      pnlCircleSettings.Margin = new Padding(2);
      pnlCircleSettings.Name = "pnlCircleSettings";
      pnlCircleSettings.Size = new Size(211, 129);
      pnlCircleSettings.TabIndex = 5;
      // 
      // groupBox10
      // 
      groupBox10.Controls.Add(tbCircleRadius);
      groupBox10.Controls.Add(label18);
      groupBox10.Location = new Point(0, 2);
      groupBox10.Margin = new Padding(2);
      groupBox10.Name = "groupBox10";
      groupBox10.Padding = new Padding(2);
      groupBox10.Size = new Size(211, 124);
      groupBox10.TabIndex = 4;
      groupBox10.TabStop = false;
      groupBox10.Text = "Circle settings";
      // 
      // tbCircleRadius
      // 
      tbCircleRadius.DoubleValue = 0.0;
      tbCircleRadius.Location = new Point(79, 41);
      tbCircleRadius.Margin = new Padding(2);
      tbCircleRadius.Name = "tbCircleRadius";
      tbCircleRadius.Size = new Size(104, 20);
      tbCircleRadius.TabIndex = 1;
      tbCircleRadius.Text = "0.0000";
      // 
      // label18
      // 
      label18.AutoSize = true;
      label18.Location = new Point(32, 44);
      label18.Margin = new Padding(2, 0, 2, 0);
      label18.Name = "label18";
      label18.Size = new Size(43, 13);
      label18.TabIndex = 0;
      label18.Text = "Radius:";
      // 
      // pnlRaySettings
      // 
      pnlRaySettings.Controls.Add(groupBox11);
      pnlRaySettings.Location = new Point(719, 304);
      pnlRaySettings.Margin = new Padding(2);
      pnlRaySettings.Name = "pnlRaySettings";
      pnlRaySettings.Size = new Size(211, 129);
      pnlRaySettings.TabIndex = 5;
      // 
      // groupBox11
      // 
      groupBox11.Controls.Add(label11);
      groupBox11.Controls.Add(tbRayOrigin);
      groupBox11.Controls.Add(tbRayDirection);
      groupBox11.Controls.Add(label12);
      groupBox11.Location = new Point(0, 2);
      groupBox11.Margin = new Padding(2);
      groupBox11.Name = "groupBox11";
      groupBox11.Padding = new Padding(2);
      groupBox11.Size = new Size(211, 124);
      groupBox11.TabIndex = 4;
      groupBox11.TabStop = false;
      groupBox11.Text = "Ray settings";
      // 
      // label11
      // 
      label11.AutoSize = true;
      label11.Location = new Point(22, 73);
      label11.Margin = new Padding(2, 0, 2, 0);
      label11.Name = "label11";
      label11.Size = new Size(52, 13);
      label11.TabIndex = 7;
      label11.Text = "Direction:";
      // 
      // tbRayOrigin
      // 
      tbRayOrigin.Cursor = Cursors.Hand;
      tbRayOrigin.Location = new Point(79, 34);
      tbRayOrigin.Margin = new Padding(2);
      tbRayOrigin.Name = "tbRayOrigin";
      tbRayOrigin.Point = rayOrigin;
      tbRayOrigin.ReadOnly = true;
      tbRayOrigin.Size = new Size(104, 20);
      tbRayOrigin.TabIndex = 5;
      tbRayOrigin.Text = "0 ; 0 ; 0";
      tbRayOrigin.TextAlign = HorizontalAlignment.Center;
      // 
      // tbRayDirection
      // 
      tbRayDirection.Cursor = Cursors.Hand;
      tbRayDirection.Location = new Point(79, 70);
      tbRayDirection.Margin = new Padding(2);
      tbRayDirection.Name = "tbRayDirection";
      tbRayDirection.Point = rayDirection;
      tbRayDirection.ReadOnly = true;
      tbRayDirection.Size = new Size(104, 20);
      tbRayDirection.TabIndex = 6;
      tbRayDirection.Text = "0 ; 0 ; 0";
      tbRayDirection.TextAlign = HorizontalAlignment.Center;
      // 
      // label12
      // 
      label12.AutoSize = true;
      label12.Location = new Point(16, 37);
      label12.Margin = new Padding(2, 0, 2, 0);
      label12.Name = "label12";
      label12.Size = new Size(58, 13);
      label12.TabIndex = 4;
      label12.Text = "Start point:";
      // 
      // pnlEllipseSetings
      // 
      pnlEllipseSetings.Controls.Add(groupBox12);
      pnlEllipseSetings.Location = new Point(492, 448);
      pnlEllipseSetings.Margin = new Padding(2);
      pnlEllipseSetings.Name = "pnlEllipseSetings";
      pnlEllipseSetings.Size = new Size(211, 129);
      pnlEllipseSetings.TabIndex = 5;
      // 
      // groupBox12
      // 
      groupBox12.Controls.Add(label21);
      groupBox12.Controls.Add(tbEllipseRadius2);
      groupBox12.Controls.Add(tbEllipseRadius1);
      groupBox12.Controls.Add(label22);
      groupBox12.Location = new Point(0, 2);
      groupBox12.Margin = new Padding(2);
      groupBox12.Name = "groupBox12";
      groupBox12.Padding = new Padding(2);
      groupBox12.Size = new Size(211, 124);
      groupBox12.TabIndex = 4;
      groupBox12.TabStop = false;
      groupBox12.Text = "Ellipse settings";
      // 
      // label21
      // 
      label21.AutoSize = true;
      label21.Location = new Point(22, 75);
      label21.Margin = new Padding(2, 0, 2, 0);
      label21.Name = "label21";
      label21.Size = new Size(52, 13);
      label21.TabIndex = 3;
      label21.Text = "Radius 2:";
      // 
      // tbEllipseRadius2
      // 
      tbEllipseRadius2.DoubleValue = 0.0;
      tbEllipseRadius2.Location = new Point(79, 72);
      tbEllipseRadius2.Margin = new Padding(2);
      tbEllipseRadius2.Name = "tbEllipseRadius2";
      tbEllipseRadius2.Size = new Size(104, 20);
      tbEllipseRadius2.TabIndex = 2;
      tbEllipseRadius2.Text = "0.0000";
      // 
      // tbEllipseRadius1
      // 
      tbEllipseRadius1.DoubleValue = 0.0;
      tbEllipseRadius1.Location = new Point(79, 35);
      tbEllipseRadius1.Margin = new Padding(2);
      tbEllipseRadius1.Name = "tbEllipseRadius1";
      tbEllipseRadius1.Size = new Size(104, 20);
      tbEllipseRadius1.TabIndex = 1;
      tbEllipseRadius1.Text = "0.0000";
      // 
      // label22
      // 
      label22.AutoSize = true;
      label22.Location = new Point(22, 39);
      label22.Margin = new Padding(2, 0, 2, 0);
      label22.Name = "label22";
      label22.Size = new Size(52, 13);
      label22.TabIndex = 0;
      label22.Text = "Radius 1:";
      // 
      // pnlSphereSettings
      // 
      pnlSphereSettings.Controls.Add(groupBox13);
      pnlSphereSettings.Location = new Point(251, 304);
      pnlSphereSettings.Margin = new Padding(2);
      pnlSphereSettings.Name = "pnlSphereSettings";
      pnlSphereSettings.Size = new Size(211, 129);
      pnlSphereSettings.TabIndex = 7;
      // 
      // groupBox13
      // 
      groupBox13.Controls.Add(tbSphereRadius);
      groupBox13.Controls.Add(label24);
      groupBox13.Location = new Point(0, 2);
      groupBox13.Margin = new Padding(2);
      groupBox13.Name = "groupBox13";
      groupBox13.Padding = new Padding(2);
      groupBox13.Size = new Size(211, 124);
      groupBox13.TabIndex = 4;
      groupBox13.TabStop = false;
      groupBox13.Text = "Sphere settings";
      // 
      // tbSphereRadius
      // 
      tbSphereRadius.DoubleValue = 0.0;
      tbSphereRadius.Location = new Point(79, 41);
      tbSphereRadius.Margin = new Padding(2);
      tbSphereRadius.Name = "tbSphereRadius";
      tbSphereRadius.Size = new Size(104, 20);
      tbSphereRadius.TabIndex = 1;
      tbSphereRadius.Text = "0.0000";
      // 
      // label24
      // 
      label24.AutoSize = true;
      label24.Location = new Point(31, 44);
      label24.Margin = new Padding(2, 0, 2, 0);
      label24.Name = "label24";
      label24.Size = new Size(43, 13);
      label24.TabIndex = 0;
      label24.Text = "Radius:";
      // 
      // pnlFormSizeMarker
      // 
      pnlFormSizeMarker.Location = new Point(0, 0);
      pnlFormSizeMarker.Margin = new Padding(2);
      pnlFormSizeMarker.Name = "pnlFormSizeMarker";
      pnlFormSizeMarker.Size = new Size(229, 492);
      pnlFormSizeMarker.TabIndex = 8;
      // 
      // gbInitialLocation
      // 
      gbInitialLocation.Controls.Add(tbInitialLocation);
      gbInitialLocation.Location = new Point(9, 254);
      gbInitialLocation.Margin = new Padding(2);
      gbInitialLocation.Name = "gbInitialLocation";
      gbInitialLocation.Padding = new Padding(2);
      gbInitialLocation.Size = new Size(211, 53);
      gbInitialLocation.TabIndex = 8;
      gbInitialLocation.TabStop = false;
      gbInitialLocation.Text = "Object initial location";
      // 
      // tbInitialLocation
      // 
      tbInitialLocation.BorderStyle = BorderStyle.FixedSingle;
      tbInitialLocation.Cursor = Cursors.Hand;
      tbInitialLocation.Location = new Point(4, 20);
      tbInitialLocation.Margin = new Padding(2);
      tbInitialLocation.Name = "tbInitialLocation";
      tbInitialLocation.Point = initialLocation;
      tbInitialLocation.ReadOnly = true;
      tbInitialLocation.Size = new Size(202, 20);
      tbInitialLocation.TabIndex = 0;
      tbInitialLocation.Text = "0 ; 0 ; 0";
      tbInitialLocation.TextAlign = HorizontalAlignment.Center;
      // 
      // NewStandardObjectForm
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(989, 647);
      Controls.Add(gbInitialLocation);
      Controls.Add(pnlSphereSettings);
      Controls.Add(pnlEllipseSetings);
      Controls.Add(pnlRaySettings);
      Controls.Add(pnlCircleSettings);
      Controls.Add(pnlTriangleSettings);
      Controls.Add(pnlLineSettings);
      Controls.Add(pnlPolygonSettings);
      Controls.Add(pnlTorusSettings);
      Controls.Add(pnlBoxSettings);
      Controls.Add(pnlDiskSettings);
      Controls.Add(btnCancel);
      Controls.Add(btnOK);
      Controls.Add(pnlConeSettings);
      Controls.Add(pnlCylinderSettings);
      Controls.Add(groupBox1);
      Controls.Add(tbName);
      Controls.Add(lblName);
      Controls.Add(pnlFormSizeMarker);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      Icon = (Icon)resources.GetObject("$this.Icon");
      Margin = new Padding(2);
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "NewStandardObjectForm";
      Text = "New Standard Object";
      FormClosing += new FormClosingEventHandler(OnFormClosing);
      Load += new System.EventHandler(NewStandardObjectForm_Load);
      groupBox1.ResumeLayout(false);
      pnlObjectTypes.ResumeLayout(false);
      pnlObjectTypes.PerformLayout();
      groupTechnology.ResumeLayout(false);
      groupTechnology.PerformLayout();
      pnlCylinderSettings.ResumeLayout(false);
      groupBox2.ResumeLayout(false);
      groupBox2.PerformLayout();
      pnlConeSettings.ResumeLayout(false);
      groupBox3.ResumeLayout(false);
      groupBox3.PerformLayout();
      pnlDiskSettings.ResumeLayout(false);
      groupBox4.ResumeLayout(false);
      groupBox4.PerformLayout();
      pnlBoxSettings.ResumeLayout(false);
      groupBox5.ResumeLayout(false);
      groupBox5.PerformLayout();
      pnlTorusSettings.ResumeLayout(false);
      groupBox6.ResumeLayout(false);
      groupBox6.PerformLayout();
      pnlPolygonSettings.ResumeLayout(false);
      groupBox7.ResumeLayout(false);
      pnlEditPolygonVertices.ResumeLayout(false);
      pnlEditPolygonVertices.PerformLayout();
      pnlLineSettings.ResumeLayout(false);
      groupBox8.ResumeLayout(false);
      groupBox8.PerformLayout();
      pnlTriangleSettings.ResumeLayout(false);
      groupBox9.ResumeLayout(false);
      groupBox9.PerformLayout();
      pnlCircleSettings.ResumeLayout(false);
      groupBox10.ResumeLayout(false);
      groupBox10.PerformLayout();
      pnlRaySettings.ResumeLayout(false);
      groupBox11.ResumeLayout(false);
      groupBox11.PerformLayout();
      pnlEllipseSetings.ResumeLayout(false);
      groupBox12.ResumeLayout(false);
      groupBox12.PerformLayout();
      pnlSphereSettings.ResumeLayout(false);
      groupBox13.ResumeLayout(false);
      groupBox13.PerformLayout();
      gbInitialLocation.ResumeLayout(false);
      gbInitialLocation.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }

    private Label lblName;
    private TextBox tbName;
    private GroupBox groupBox1;
    private Panel pnlObjectTypes;
    private RadioButton rbCylinder;
    private RadioButton rbCone;
    private RadioButton rbSphere;
    private RadioButton rbDisk;
    private RadioButton rbBox;
    private RadioButton rbTorus;
    private RadioButton rbTriangle;
    private RadioButton rbPolygon;
    private RadioButton rbLine;
    private RadioButton rbRay;
    private RadioButton rbCircle;
    private RadioButton rbEllipse;
    private Panel pnlCylinderSettings;
    private GroupBox groupBox2;
    private Panel pnlConeSettings;
    private DoubleTextBox tbCylinderHeight;
    private DoubleTextBox tbCylinderRadius;
    private Label label1;
    private Label label2;
    private GroupBox groupBox3;
    private Label label3;
    private DoubleTextBox tbConeHeight;
    private DoubleTextBox tbConeBaseRadius;
    private DoubleTextBox tbConeTopRadius;
    private Label label4;
    private Button btnOK;
    private Button btnCancel;
    private Panel pnlDiskSettings;
    private GroupBox groupBox4;
    private Label label5;
    private DoubleTextBox tbDiskOuterRadius;
    private DoubleTextBox tbDiskInnerRadius;
    private Label label6;
    private Panel pnlBoxSettings;
    private GroupBox groupBox5;
    private Label label7;
    private DoubleTextBox tbBoxHeight;
    private DoubleTextBox tbBoxWidth;
    private Label label8;
    private Panel pnlTorusSettings;
    private GroupBox groupBox6;
    private Label label9;
    private DoubleTextBox tbTorusTubeRadius;
    private DoubleTextBox tbTorusRadius;
    private Label label10;
    private Panel pnlPolygonSettings;
    private GroupBox groupBox7;
    private Panel pnlLineSettings;
    private GroupBox groupBox8;
    private Label label13;
    private Point3dTextBox tbLineEndPoint;
    private Point3dTextBox tbLineStartPoint;
    private Label label14;
    private Panel pnlTriangleSettings;
    private GroupBox groupBox9;
    private Label label15;
    private Point3dTextBox tbTrianglePoint3;
    private Point3dTextBox tbTrianglePoint1;
    private Label label16;
    private Panel pnlCircleSettings;
    private GroupBox groupBox10;
    private DoubleTextBox tbCircleRadius;
    private Label label18;
    private Panel pnlRaySettings;
    private GroupBox groupBox11;
    private Panel pnlEllipseSetings;
    private GroupBox groupBox12;
    private Label label21;
    private DoubleTextBox tbEllipseRadius2;
    private DoubleTextBox tbEllipseRadius1;
    private Label label22;
    private Panel pnlSphereSettings;
    private GroupBox groupBox13;
    private DoubleTextBox tbSphereRadius;
    private Label label24;
    private Label label26;
    private Label label28;
    private DoubleTextBox tbBoxLength;
    private Point3dTextBox tbTrianglePoint2;
    private Label label30;
    private Label label11;
    private Point3dTextBox tbRayOrigin;
    private Point3dTextBox tbRayDirection;
    private Label label12;
    private PolygonEditPanel pnlEditPolygonVertices;
    private VScrollBar sbVertexListScroll;
    private Point3dTextBox tbVertexPlaceholder;
    private Label lblVtxIndexPlaceholder;
    private Button btnAddVtxPlaceholder;
    private Button btnDeleteVtxPlaceholder;
    private Panel pnlFormSizeMarker;
    private GroupBox gbInitialLocation;
    private Point3dTextBox tbInitialLocation;
    private GroupBox groupTechnology;
    private RadioButton rbTechnologySpline;
    private RadioButton rbTechnology3DS;
  }
}
