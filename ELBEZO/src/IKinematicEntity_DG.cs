namespace ELBEZO
{
    /// <summary>Cette interface associe un mouvement à une entité, au travers d'un ou deux axes.</summary> 
    public interface IKinematicEntity_DG : IUnk
    {
        /// <summary>
        /// Motion applied to the entity; Move and MoveLocal follow it.
        /// </summary>
        IMove_DG Movement { get; set; }

        /// <summary>Construit le volume balayé par le mouvement d'une entité animée.</summary> 
        IEntity_DG CreateSweptVolume(double deviation);


        /// <summary>Deplace une entité animée entre les valeur de paramètre <c>from</c> et <c>to</c>.</summary> 
        void Move(double from, double to);


        /// <summary>Déplace une entité animée entre les valeur de paramètre <c>from</c> et <c>to</c>, et exprime cette position dans son repère local.</summary>
        void MoveLocal(double from, double to);
    }

    /// <summary>Cette interface réunit les objets animés en un groupe, facilitant ainsi la manipulation en 
    /// appliquant un même position à l'ensemble.</summary> 
    public interface IKinematicSet_DG : IUnk
    {
        /// <summary>
        /// Registers an entity with its motion; includeChildren also adds its descendants.
        /// </summary>
        void AddObject(IEntity_DG entity, IMove_DG movement, bool includeChildren);


        /// <summary>Accéder aux objets animés.</summary> 
        IEntityArray_DG GetObjects();


        /// <summary>
        /// Removes every animated object from the set.
        /// </summary>
        void Clear();


        /// <summary>Positionner tous les objets animés à une valeur de paramètre donnée.</summary> 
        void SetPosition(double t);
    }
}
