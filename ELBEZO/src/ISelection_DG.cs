namespace ELBEZO
{
    /// <summary>Cette interface expose une liste d'objets réprésentés graphiquement.</summary>
    public interface ISelection_DG : IUnk
    {
        /// <summary>
        /// Items that are currently selected.
        /// </summary>
        IArray_DG GetSelectedItems();

        /// <summary>
        /// Selects or deselects an entity.
        /// </summary>
        void SetSelected(IEntity_DG entity, bool selected);

        /// <summary>
        /// Selects or deselects an object.
        /// </summary>
        void SetSelected(IObject_DG item, bool selected);

        /// <summary>Effacer la sélection courante.</summary> 
        void ClearSelection();
    }
}
