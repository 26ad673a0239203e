/*
 * Forwards drawing commands to IDraw_dg: vertices, normals, colours, line width, point size,
 * attribute and matrix push and pop, transforms, and frame and space flags. Begin takes a
 * DrawPrimitive, and End returns the result wrapped as a new Entity_DG. The class keeps no state
 * between calls, so pairing Begin with End, BeginUpdate with EndUpdate, or each push with its pop
 * is left to the caller and the adaptor.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class Draw_DG : Unk, IDraw_DG
  {
    public Draw_DG(DGAdaptor.IUnk interf) : base(interf) { }

    IDraw_dg Idg { get { return m_interface as IDraw_dg; } }

    /// <summary>
    /// The DrawPrimitive is passed down as its integer value.
    /// </summary>
    public void Begin(DrawPrimitive mode)
    {
      Idg.Begin((int)mode);
    }

    /// <summary>
    /// Every call wraps the adaptor's result in a new Entity_DG.
    /// </summary>
    public IEntity_DG End()
    {
      return new Entity_DG(Idg.End());
    }

    /// <summary>
    /// obj must be an Entity_DG so its A() handle can be passed down.
    /// </summary>
    public void BeginUpdate(IEntity_DG obj)
    {
      Idg.BeginUpdate((obj as Entity_DG).A() as IEntity_dg);
    }

    public void EndUpdate()
    {
      Idg.EndUpdate();
    }

    public void Vertex(double x, double y, double z)
    {
      Idg.Vertex(x, y, z);
    }

    public void Normal(double nx, double ny, double nz)
    {
      Idg.Normal(nx, ny, nz);
    }

    public void Color(double red, double green, double blue, double alpha)
    {
      Idg.Color(red, green, blue, alpha);
    }

    public void LineWidth(float width)
    {
      Idg.LineWidth(width);
    }

    public void PointSize(float size)
    {
      Idg.PointSize(size);
    }

    public void PushAttrib()
    {
      Idg.PushAttrib();
    }

    public void PopAttrib()
    {
      Idg.PopAttrib();
    }

    public void PushMatrix()
    {
      Idg.PushMatrix();
    }

    public void PopMatrix()
    {
      Idg.PopMatrix();
    }

    public void Translate(double vx, double vy, double vz)
    {
      Idg.Translate(vx, vy, vz);
    }

    public void Rotate(double angle, double vx, double vy, double vz)
    {
      Idg.Rotate(angle, vx, vy, vz);
    }

    public void LoadIdentity()
    {
      Idg.LoadIdentity();
    }

    /// <summary>
    /// Requires a Frame_DG; any other IFrame_DG makes the as-cast null, and A() then throws.
    /// </summary>
    public void SetCurrentFrame(IFrame_DG frame)
    {
      Idg.SetCurrentFrame((frame as Frame_DG).A() as IFrame_dg);
    }

    public bool IsEyeFrameSpace()
    {
      return Idg.IsEyeFrameSpace();
    }

    public void SetEyeFrameSpace(bool val)
    {
      Idg.SetEyeFrameSpace(val);
    }

    public bool IsTransient()
    {
      return Idg.IsTransient();
    }

    public void SetTransient(bool val)
    {
      Idg.SetTransient(val);
    }
  }
}
