/*
 * Dialog that lets the user pick one of twelve standard shapes, edit its parameters and create it
 * in the model through StdShapeBuilderManaged. On Load the form shrinks to a marker panel, maps
 * each shape type to its settings panel and default name, stacks all panels at one spot, fills
 * defaults scaled by the model unit size and checks the cylinder radio. Every shape radio shares
 * one handler, which recomputes the selected type, shows only that type's panel, toggles the
 * initial-location box and resets the name. OK builds the object and closes unless a
 * CheckParamsException is caught, in which case its message is shown and the dialog stays open.
 * The chosen technology survives across dialog instances through a static field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GeomProxy;

namespace Edit
{
  public partial class NewStandardObjectForm : Form
  {
    public NewStandardObjectForm(ModelNet model, ViewAdapterManaged view)
    {
      m_model = model;
      m_view = view;
      InitializeComponent();
      // Must follow InitializeComponent, because the polygon panel is only created there.
      pnlEditPolygonVertices.Initialize();
      tbName.Text = "";
    }

    void NewStandardObjectForm_Load(object sender, EventArgs e)
    {
      // Set before UpdateSettingPanelsVisibility so the cylinder panel is the one shown first.
      m_objectTypeSelected = StandardObjectType.eCylinder;

      ResizeDialog();
      // The dictionaries must be filled before the panels are aligned and before rbCylinder is
      // checked, because the radio handler indexes m_defaultNames and an empty dictionary would
      // throw KeyNotFoundException.
      InitializeSettingPanelsDictionary();
      AlignSettingPanels();
      UpdateSettingPanelsVisibility();
      SetDefaultValues();

      // Both buttons are set explicitly so the restored choice applies even though the designer
      // pre-checks the spline button.
      rbTechnology3DS.Checked = m_b3DSTechnologyLastSelection;
      rbTechnologySpline.Checked = !m_b3DSTechnologyLastSelection;
      // The designer leaves rbCylinder unchecked, so this change fires CheckedChanged, which fills
      // in the default name and enables the initial-location box.
      rbCylinder.Checked = true;
    }

    private void SetDefaultValues()
    {
      var shapeBuilder = new StdShapeBuilderManaged(m_model, false);
      // Every default is a multiple of this size; with unitSize 0.5 the cylinder gets radius 0.5
      // and height 1, and the box gets 0.5 x 1 x 1.5.
      double unitSize = m_model.GetModelUnitSize();
      tbCylinderRadius.DoubleValue = unitSize;
      tbCylinderHeight.DoubleValue = 2 * unitSize;

      tbConeTopRadius.DoubleValue = 0.0;
      tbConeBaseRadius.DoubleValue = 2 * unitSize;
      tbConeHeight.DoubleValue = 2 * unitSize;

      tbDiskInnerRadius.DoubleValue = 0.0;
      tbDiskOuterRadius.DoubleValue = 2 * unitSize;

      tbSphereRadius.DoubleValue = unitSize;

      tbBoxWidth.DoubleValue = unitSize;
      tbBoxHeight.DoubleValue = 2 * unitSize;
      tbBoxLength.DoubleValue = 3 * unitSize;

      tbTorusRadius.DoubleValue = 2 * unitSize;
      tbTorusTubeRadius.DoubleValue = unitSize;

      tbTrianglePoint1.Point = new Point3d(0, 0, 0);
      tbTrianglePoint2.Point = new Point3d(unitSize, 0, 0);
      tbTrianglePoint3.Point = new Point3d(0, 2 * unitSize, 0);

      tbLineStartPoint.Point = new Point3d(unitSize, -2 * unitSize, unitSize);
      tbLineEndPoint.Point = new Point3d(-unitSize, 0, -unitSize);

      tbRayOrigin.Point = new Point3d(0, 0, 0);
      tbRayDirection.Point = new Point3d(unitSize, unitSize, unitSize);

      tbCircleRadius.DoubleValue = unitSize;

      tbEllipseRadius1.DoubleValue = 2 * unitSize;
      tbEllipseRadius2.DoubleValue = unitSize;

      // Appends four vertices in the z = 0 plane; with unitSize 1 they are (-1,0,0), (1,-1,0),
      // (2,3,0) and (-2,2,0).
      pnlEditPolygonVertices.AddVervex(new Point3d(-unitSize, 0, 0));
      pnlEditPolygonVertices.AddVervex(new Point3d(unitSize, -unitSize, 0));
      pnlEditPolygonVertices.AddVervex(new Point3d(2 * unitSize, 3 * unitSize, 0));
      pnlEditPolygonVertices.AddVervex(new Point3d(-2 * unitSize, 2 * unitSize, 0));
    }

    private void ResizeDialog()
    {
      // calculate actual window border sizes
      int formBorderWidth = Bounds.Width - ClientRectangle.Width;
      // Border sizes are outer bounds minus client area; for example, bounds 245 wide with a
      // 229-wide client give a border width of 16.
      int formBorderHeight = Bounds.Height - ClientRectangle.Height;

      // calculate window size that fits nicely around object panel
      System.Drawing.Rectangle r = ClientRectangle;
      // The designer client area (989 x 647) holds every settings panel side by side, so the
      // window is cut down to the 229 x 492 marker plus borders, which leaves only the left column
      // visible.
      r.Width = pnlFormSizeMarker.Size.Width + formBorderWidth;
      r.Height = pnlFormSizeMarker.Size.Height + formBorderHeight;

      // resize window
      Bounds = RectangleToScreen(r);
    }

    private void InitializeSettingPanelsDictionary()
    {
      m_settingPanels.Clear();
      m_settingPanels[StandardObjectType.eCylinder]   = pnlCylinderSettings;
      m_settingPanels[StandardObjectType.eCone]       = pnlConeSettings;
      m_settingPanels[StandardObjectType.eDisk]       = pnlDiskSettings;
      m_settingPanels[StandardObjectType.eSphere]     = pnlSphereSettings;
      m_settingPanels[StandardObjectType.eBox]        = pnlBoxSettings;
      m_settingPanels[StandardObjectType.eTorus]      = pnlTorusSettings;
      m_settingPanels[StandardObjectType.eTriangle]   = pnlTriangleSettings;
      m_settingPanels[StandardObjectType.ePolygon]    = pnlPolygonSettings;
      m_settingPanels[StandardObjectType.eLine]       = pnlLineSettings;
      m_settingPanels[StandardObjectType.eRay]        = pnlRaySettings;
      m_settingPanels[StandardObjectType.eCircle]     = pnlCircleSettings;
      m_settingPanels[StandardObjectType.eEllipse]    = pnlEllipseSetings;

      m_defaultNames[StandardObjectType.eCylinder]    = "New cylinder";
      m_defaultNames[StandardObjectType.eCone]        = "New cone";
      m_defaultNames[StandardObjectType.eDisk]        = "New disk";
      m_defaultNames[StandardObjectType.eSphere]      = "New sphere";
      m_defaultNames[StandardObjectType.eBox]         = "New box";
      m_defaultNames[StandardObjectType.eTorus]       = "New torus";
      m_defaultNames[StandardObjectType.eTriangle]    = "New triangle";
      m_defaultNames[StandardObjectType.ePolygon]     = "New polygon";
      m_defaultNames[StandardObjectType.eLine]        = "New line";
      m_defaultNames[StandardObjectType.eRay]         = "New ray";
      m_defaultNames[StandardObjectType.eCircle]      = "New circle";
      m_defaultNames[StandardObjectType.eEllipse]     = "New ellipse";
    }

    /// <summary>
    /// Every settings panel is moved onto the cylinder panel's spot so they overlap; visibility
    /// then decides which one shows.
    /// </summary>
    private void AlignSettingPanels()
    {
      System.Drawing.Point location = pnlCylinderSettings.Location;
      foreach (var settingPanel in m_settingPanels.Values)
      {
        settingPanel.Location = location;
      }
    }

    private void UpdateSettingPanelsVisibility()
    {
      foreach (var entry in m_settingPanels)
      {
      	// Exactly one panel is visible, the one keyed by the current selection.
      	entry.Value.Visible = entry.Key == m_objectTypeSelected;
      }
    }

    /// <summary>
    /// The radios share one container, so at most one is checked; the last matching test wins.
    /// CheckedChanged fires for both the unchecked and the newly checked radio, so this runs twice
    /// per switch, and both runs read the same final state.
    /// </summary>
    private void SetCurrentVisibleSettingsPanelId()
    {
      if (rbCylinder.Checked)
        m_objectTypeSelected = StandardObjectType.eCylinder;
      if (rbCone.Checked)
        m_objectTypeSelected = StandardObjectType.eCone;
      if (rbDisk.Checked)
        m_objectTypeSelected = StandardObjectType.eDisk;
      if (rbSphere.Checked)
        m_objectTypeSelected = StandardObjectType.eSphere;
      if (rbBox.Checked)
        m_objectTypeSelected = StandardObjectType.eBox;
      if (rbTorus.Checked)
        m_objectTypeSelected = StandardObjectType.eTorus;
      if (rbTriangle.Checked)
        m_objectTypeSelected = StandardObjectType.eTriangle;
      if (rbPolygon.Checked)
        m_objectTypeSelected = StandardObjectType.ePolygon;
      if (rbLine.Checked)
        m_objectTypeSelected = StandardObjectType.eLine;
      if (rbRay.Checked)
        m_objectTypeSelected = StandardObjectType.eRay;
      if (rbCircle.Checked)
        m_objectTypeSelected = StandardObjectType.eCircle;
      if (rbEllipse.Checked)
        m_objectTypeSelected = StandardObjectType.eEllipse;
    }

    void rbObjectTypeRadio_CheckedChanged(object sender, EventArgs e)
    {
      SetCurrentVisibleSettingsPanelId();
      UpdateSettingPanelsVisibility();
      EnableInitialLocationControls();
      SetDefaultObjectName();
    }

    private void SetDefaultObjectName()
    {
      tbName.Text = m_defaultNames[m_objectTypeSelected];
    }

    private void EnableInitialLocationControls()
    {
      // Depends on enum order: cylinder through torus (0 to 5) and circle and ellipse (10 and 11)
      // enable the box, while triangle, polygon, line and ray (6 to 9) disable it. Reordering the
      // enum changes this result.
      bool enableInitialLocationControls = 
        ((int)m_objectTypeSelected <= (int)StandardObjectType.eTorus) || 
        ((int)m_objectTypeSelected >= (int)StandardObjectType.eCircle);
      gbInitialLocation.Enabled = enableInitialLocationControls;
      tbInitialLocation.Enabled = enableInitialLocationControls;
    }

    private bool CreateObjectOrShowError()
    {
      // Only CheckParamsException is caught here; any other exception from the builder propagates
      // to the caller.
      bool objectCreatedSuccessfully = true;
      try
      {
        TryCreateObject();
      }
      catch (CheckParamsException exc)
      {
        MessageBox.Show(exc.Message); 
        objectCreatedSuccessfully = false;
      }

      return objectCreatedSuccessfully;
    }

    private void TryCreateObject()
    {
      // The second argument is true when B-Splines is chosen and false for 3DS/SOR. The name and
      // local frame origin are set before the shape call so the builder has them when it creates
      // the object.
      var shapeBuilder = new StdShapeBuilderManaged(m_model, rbTechnologySpline.Checked);
      shapeBuilder.SetObjectName(tbName.Text);
      shapeBuilder.SetEntityLocalFrameOrigin(tbInitialLocation.Point);

      switch (m_objectTypeSelected) 
      {
        case StandardObjectType.eCylinder:
          shapeBuilder.Cylinder(tbCylinderRadius.DoubleValue, tbCylinderHeight.DoubleValue, 0);
          break;

        case StandardObjectType.eCone:
          shapeBuilder.Cone(tbConeBaseRadius.DoubleValue, tbConeTopRadius.DoubleValue,
                            tbConeHeight.DoubleValue, 0);
          break;

        case StandardObjectType.eDisk:
          shapeBuilder.Disk(tbDiskInnerRadius.DoubleValue, tbDiskOuterRadius.DoubleValue, 0);
          break;

        case StandardObjectType.eSphere:
          shapeBuilder.Sphere(tbSphereRadius.DoubleValue, 0);
          break;

        case StandardObjectType.eBox:
          shapeBuilder.Box(tbBoxWidth.DoubleValue, tbBoxHeight.DoubleValue, tbBoxLength.DoubleValue);
          break;

        case StandardObjectType.eTorus:
          shapeBuilder.Torus(tbTorusRadius.DoubleValue, tbTorusTubeRadius.DoubleValue, 0);
          break;

        case StandardObjectType.eTriangle:
          shapeBuilder.Triangle(tbTrianglePoint1.Point, tbTrianglePoint2.Point, tbTrianglePoint3.Point);
          break;

        case StandardObjectType.ePolygon:
          shapeBuilder.Polygon(pnlEditPolygonVertices.GetVertices());
          break;

        case StandardObjectType.eLine:
          shapeBuilder.Line(tbLineStartPoint.Point, tbLineEndPoint.Point);
          break;

        case StandardObjectType.eRay:
          shapeBuilder.Ray(tbRayOrigin.Point, tbRayDirection.Point);
          break;

        case StandardObjectType.eCircle:
          shapeBuilder.Circle(tbCircleRadius.DoubleValue);
          break;

        case StandardObjectType.eEllipse:
          shapeBuilder.Ellipse(tbEllipseRadius1.DoubleValue, tbEllipseRadius2.DoubleValue);
          break;
      }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      if (!CreateObjectOrShowError())
        return;

      // A null view is allowed; the view reset is simply skipped.
      if (m_view != null)
        m_view.ResetViewPoint(true, false);
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Runs on every close path (OK, Cancel or the title bar), so the technology choice is
    /// remembered even when nothing was created.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
      // remember last selection of the 3DS technology radio buttons
      m_b3DSTechnologyLastSelection = rbTechnology3DS.Checked;
    }

    /// <summary>
    /// Member order is relied on by the integer comparisons in EnableInitialLocationControls.
    /// </summary>
    enum StandardObjectType
    {
      eCylinder,
      eCone,
      eDisk,
      eSphere,
      eBox,
      eTorus,
      eTriangle,
      ePolygon,
      eLine,
      eRay,
      eCircle,
      eEllipse
    }

    private StandardObjectType m_objectTypeSelected;
    private Dictionary<StandardObjectType, System.Windows.Forms.Panel> m_settingPanels = new Dictionary<StandardObjectType, Panel>();
    private Dictionary<StandardObjectType, string> m_defaultNames = new Dictionary<StandardObjectType, string>();
    private ModelNet m_model;
    private ViewAdapterManaged m_view;
    /// <summary>
    /// Static, so it is shared by all instances for the life of the process; false means the first
    /// dialog starts on B-Splines.
    /// </summary>
    private static bool m_b3DSTechnologyLastSelection = false;
  }
}
