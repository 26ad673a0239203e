/*
 * Declares an editor contract with an editable entity property, activation, initialization and
 * context access.
 */
namespace ELBEZO
{
    public interface I2DEditor_DG : IUnk
    {
        IEntity_DG EditableObject { get; set; }
        void Activate(bool activate);
        void Init();
        IContext_DG GetContext();
    }
}
