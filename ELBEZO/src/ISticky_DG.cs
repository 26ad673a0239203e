namespace ELBEZO
{
    /// <summary>Cette interface rend une entité impérativement collée à une surface.</summary> 
    public interface ISticky_DG : IUnk
    {
        /// <summary>
        /// Attaches this entity to a surface entity.
        /// </summary>
        void StickTo(IEntity_DG surface);

        /// <summary>
        /// Releases the attachment made by StickTo.
        /// </summary>
        void Detach();

        /// <summary>
        /// True between StickTo and Detach.
        /// </summary>
        bool IsAttached();
    }
}
