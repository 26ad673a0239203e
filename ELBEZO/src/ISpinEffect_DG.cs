namespace ELBEZO
{
    /// <summary>Cette interface crée un effet de rotation d'une entité dans une vue.</summary> 
    public interface ISpinEffect_DG : IUnk
    {
        /// <summary>
        /// Must be called before Begin so the effect knows which entity spins in which view.
        /// </summary>
        void Setup(IEntity_DG objectSpan, IView_DG iView);

        /// <summary>Démarrer la rotation.
        /// <para><c>durationMilliSeconds</c> La durée de la rotation en millisecondes.</para>
        /// </summary>
        void Begin(int durationMilliSeconds);

        /// <summary>
        /// Stops the rotation over the given duration in milliseconds.
        /// </summary>
        void End(int durationMilliSeconds);
    }
}
