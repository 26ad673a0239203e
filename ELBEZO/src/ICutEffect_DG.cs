/*
 * Declares Setup, Begin on an IMove_DG, Show at a float t, End, and Chain for a cut effect.
 */
namespace ELBEZO
{
    public interface ICutEffect_DG : IUnk
    {

		void Setup(IEntity_DG entity);
		void Begin(IMove_DG path);
		void Show(float t);
		void End();
		void Chain(ICutEffect_DG effectNextMove);
	}
}
