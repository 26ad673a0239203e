/*
 * Declares higher-level builders that each return a new IBRepShape_DG: extrusion along a VectDg,
 * evolving a wire or face along a profile wire, and sweeping a profile along a spine wire into a
 * pipe.
 */
namespace ELBEZO
{
    public interface IBRepBuilderEx_DG : IUnk
    {
        IBRepShape_DG Extrude(IBRepShape_DG shape, VectDg direction);
        /// <summary>
        /// Evolve and EvolveFace take the same join type and global and solid flags; they differ
        /// only in taking a base wire or a base face.
        /// </summary>
        IBRepShape_DG Evolve(IBRepWire_DG baseWire, IBRepWire_DG profile, JoinType_DG join, bool global, bool solid);
        IBRepShape_DG EvolveFace(IBRepFace_DG baseFace, IBRepWire_DG profile, JoinType_DG join, bool global, bool solid);
        IBRepShape_DG CreatePipe(IBRepWire_DG spine, IBRepShape_DG profile);
    }
}
