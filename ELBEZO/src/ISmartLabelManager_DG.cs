/*
 * Declares label placement around geometry: the text source, the text-to-box margin, automatic
 * creation for a whole scene or one entity and its children, a template for new labels, and
 * extended properties.
 */
namespace ELBEZO
{
    /// <summary>Cette interface permet de positionner les labels par rapport aux géométries.</summary> 
    public interface ISmartLabelManager_DG : IUnk
    {
        StringSource_DG StringSource { get; set; }

        float TextToRectangleMargin { get; set; }

        ILabel_DG GetLabel(int index);

        void CreateLabelsAutomatic();

        void CreateObjectLabelAutomatic(IEntity_DG entity, bool includeChildren, bool childrenOnly);

        ILabel_DG AddNewLabel(IEntity_DG parent);

        ILabel_DG GetLabelCreationTemplate();

        IContext_DG GetExtendedProperties();
    }

   
}
