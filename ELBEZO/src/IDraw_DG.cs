/*
 * Defines a drawing interface in which Begin takes a DrawPrimitive and End returns an IEntity_DG.
 * Between them come vertex, normal and color calls, with attribute and matrix stacks, transforms
 * and frame selection.
 */
namespace ELBEZO
{
    public interface IDraw_DG : IUnk
    {

		void Begin(DrawPrimitive mode);
		IEntity_DG End();
		/// <summary>
		/// BeginUpdate takes an existing entity, and its matching EndUpdate returns nothing, unlike
		/// End.
		/// </summary>
		void BeginUpdate(IEntity_DG obj);
		void EndUpdate();
		void Vertex(double x,  double y,  double z);
		void Normal(double nx,  double ny,  double nz);
		void Color(double red,  double green,  double blue,  double alpha);
		void LineWidth(float width);
		void PointSize(float size);
		void PushAttrib();
		void PopAttrib();
		void PushMatrix();
		void PopMatrix();
		void Translate(double vx,  double vy,  double vz);
		void Rotate(double angle,  double vx,  double vy,  double vz);
		void LoadIdentity();
		void SetCurrentFrame(IFrame_DG frame);
		bool IsEyeFrameSpace();
		void SetEyeFrameSpace(bool val);
		bool IsTransient();
		void SetTransient(bool val);
	}
}
