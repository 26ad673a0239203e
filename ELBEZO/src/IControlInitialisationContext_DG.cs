namespace ELBEZO
{
    /// <summary>
    /// Interface containing various generic properties used to initialise a display control.
    /// </summary>
    public interface IControlInitialisationContext_DG : IUnk
    {

		bool Active{ get; set; }
		System.Drawing.Color BackgroundColor{ get; set; }
		bool RenderSolid{ get; set; }
		bool Visible{ get; set; }
		/// <summary>
		/// Releases the context; the object should not be used afterwards.
		/// </summary>
		void ReleaseContext();
		string GetModelPath();
		void SetModelPath(string path);
		bool GetShowGlobalAxes();
		void SetShowGlobalAxes(bool show);
		/// <summary>
		/// Restores all properties to their defaults, including extended and user-defined ones.
		/// </summary>
		void ResetToDefaults();
		/// <summary>
		/// Extended properties hold implementation options; user-defined properties are for the
		/// caller's own data.
		/// </summary>
		IContext_DG GetExtendedProperties();
		IContext_DG GetUserDefinedProperties();
	}
}
