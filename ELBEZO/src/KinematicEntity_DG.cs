/*
 * Wraps an adaptor kinematic entity, forwarding the move calls and wrapping the swept volume and
 * the movement it returns.
 */
using System.Linq;
using DGAdaptor;
namespace ELBEZO
{
    class KinematicEntity_DG : Unk, IKinematicEntity_DG
    {
        public KinematicEntity_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        IKinematicEntity_dg Idg { get { return m_interface as IKinematicEntity_dg; } }

        public IEntity_DG CreateSweptVolume(double deviation)
		{
            return new Entity_DG(Idg.CreateSweptVolume(deviation));
		}

		public void Move( double from, double to)
		{
			Idg.Move( from,  to); 
		}

		public void MoveLocal( double from, double to)
		{
			Idg.MoveLocal( from,  to); 
		}


		/// <summary>
		/// Each get builds a new Move_DG around the adaptor's movement; set requires a Move_DG so
		/// that A() can unwrap it.
		/// </summary>
		public IMove_DG Movement { get { return new Move_DG( Idg.GetMovement()); } set{Idg.SetMovement((value as Move_DG).A() as IMove_dg); } }

}
}
