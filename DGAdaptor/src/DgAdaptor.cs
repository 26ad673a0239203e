using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using DGAdaptor;
using DG;
using DG.BackendGraphics;

/// <summary>
/// Exposure of the CAD framework to the .NET world, with interface "BackendNet".
/// </summary> 
namespace DGAdaptor
{
    /// <summary>
    /// .NET class that allows .NET applications to use the visualization window or graphical auxiliary interfaces of CAD frameworks developed with DGK (Dynamic Geometric Kernel)
    /// </summary>
    public partial class DgAdaptor : IDisposable
    {
        /// <summary>
        /// Holds the native window object; null until it is created and again after DestroyBackend,
        /// so every call that checks it treats null as no window.
        /// </summary>
        unsafe private BackendNet* m_backend = null;
        CurObjectChangedDelegate m_delCurObjectChanged;

        //m_delCurObjectChanged must be fixed to avoid GC while native code is using it
        GCHandle m_gcHandleCurObjectChanged;

        SelectionDelegate m_delSelection;

        //m_delSelection must be fixed to avoid GC while native code is using it
        GCHandle m_gcHandleSelection;

        IntIntDelegate m_delIntInt;

        //m_delIntInt must be fixed to avoid GC while native code is using it
        GCHandle m_gcHandleIntInt;

        MiscDelegate m_delMisc;

        //m_delMisc must be fixed to avoid GC while native code is using it
        GCHandle m_gcHandleMisc;

        private EventManagerCli m_eventMgr;

        /// <summary>
        /// Questions that can be asked about the current state of the Backend window.
        /// </summary>
        public enum EBool
        {
            eIsMenuState = 0,
            eShowNormals = 1,
            eMeasurementStypeTransient = 2,
        }

        /// <summary>
        /// Destroys the Backend window and releases the native resources. 
        /// </summary>
        private unsafe void DestroyBackend()
        {
            // Teardown runs only once: a second call finds m_backend null and skips both the
            // native calls and the handle frees.
            if (m_backend != null)
            {
                //Destroy Backend window.
                Module1.rm(m_backend, 0);

                //Remove all events, must be done before deleting the object !
                Module1.ro(m_backend, 0);

                if (m_backend != null)
                {
                    // The second null test guards the delete, so the native object is released at
                    // most once.
                    Module1.rq(m_backend);

                    Module1.delete(m_backend, 0x550U);
                    m_backend = null;
                }

                //Free the GC handle.
                //Free to Garbage Collector on CurObjectChangedDelegate delegate 
                m_gcHandleCurObjectChanged.Free();
                m_gcHandleSelection.Free();

                //Free to Garbage Collector on IntIntDelegate delegate 
                m_gcHandleIntInt.Free();
                m_gcHandleMisc.Free();
            }

            // Keeps this instance reachable until the native calls above return, so it cannot be
            // finalized in the middle of teardown.
            GC.KeepAlive(this);
        }

        #region Methods to manage delegates

        /// <summary>
        /// Change entity set of active node method. This method is directly called by the Backend window of BoundaryManager kernel
        /// (DG.CurEntitySetChangedHandlerPtrType). See BackendGraphics::WinBaseBackend::CurEntitySetChangedHandler
        /// </summary>
        /// <param name="iEntityArr"> Array of entities <see cref="IEntityArray_DG"/>. </param>
        unsafe public void CurEntitySetChangedHandler(IEntityArray_DG* iEntityArr)
        {
            // Events arriving before AttachEventManager, or with no manager attached, are dropped.
            if (m_eventMgr != null)
            {
                // The raw native array is wrapped so the managed manager never handles pointers
                // directly.
                EntityArray_DG entArr = new EntityArray_DG((IUnknown*)iEntityArr);
                m_eventMgr.CurrentEntitySetChanged(entArr);
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Process event in BoundaryManager Backend window (DG.SelectionDelegate). 
        /// </summary>
        /// <param name="SelectionItemType_DG_val"> Selection item <see cref="SelectionItemType_DG"/>. </param>
        /// <param name="elements"> A list of instance of <see cref="IList_DG"/>. See the InterfaceCollections.h file in BoundaryManager to see its methods. </param>
        /// <param name="entity"> An instance of <see cref="IEntity_DG"/>. </param>
        /// <param name="context"> An instance of <see cref="IDictionary_DG"/>. </param>
        unsafe public void SelectionHandler(int SelectionItemType_DG_val, IList_DG* elements, IEntity_DG* entity, IDictionary_DG* context)
        {
            if (m_eventMgr != null)
            {                
                // All three native pointers are wrapped before the manager is called, so the
                // handler gets managed objects only.
                Dictionary_DG dict = new Dictionary_DG((IUnknown*)context);
                Entity_DG ent = new Entity_DG((IUnknown*)entity);
                List_DG list = new List_DG((IUnknown*)elements);

                m_eventMgr.SelectionHandler(SelectionItemType_DG_val, list, ent, dict);
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Process event in BoundaryManager Backend window (DG.IntIntDelegate). 
        /// </summary>
        /// <param name="callBackEventType"> Selection item <see cref="SelectionItemType_DG"/>. </param>
        /// <param name="n0"> Integer n0.</param>
        /// <param name="n1"> Integer n1.</param>
        public void IntIntHandler(int callBackEventType, int n0, int n1)
        {
            // Reads the field once into a local, so the null test and the call use the same
            // manager even if AttachEventManager replaces it meanwhile.
            var mgr = m_eventMgr;
            if (mgr != null)
            {
                mgr.IntIntHandler(callBackEventType, n0, n1);
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Process event in BoundaryManager Backend window (DG.MiscDelegate). 
        /// </summary>
        /// <param name="callBackEventType"> Selection item <see cref="SelectionItemType_DG"/>. </param>
        /// <param name="par0"> The variant par0 </param>
        /// <param name="par1"> The variant par1 </param>
        unsafe public void MiscHandler(int callBackEventType, tagVARIANT* par0, tagVARIANT* par1)
        {
            if (m_eventMgr != null)
            {
                object o0 = null, o1 = null;
                unsafe
                {
                    // A null variant is passed on as a null object.
                    if (par0 != null)
                    {
                        // The first ushort of a VARIANT is its type tag. VT_UNKNOWN payloads are
                        // mapped back to their existing wrapper, and every other type is converted
                        // to a plain .NET value.
                        if (*(ushort*)par0 == (ushort)VarEnum.VT_UNKNOWN)
                        {
                            // The interface pointer is read as an int at offset 8, the VARIANT
                            // data slot, which assumes a 32-bit process.
                            o0 = UnkDg.GetImplementation(*(int*)((byte*)par0 + 8));
                        }
                        else o0 = NetAdaptor.VariantToObject(par0);
                    }
                    o1 = null;
                    if (par1 != null)
                    {
                        if (*(ushort*)par1 == (ushort)VarEnum.VT_UNKNOWN)
                        {
                            o1 = UnkDg.GetImplementation(*(int*)((byte*)par1 + 8));
                        }
                        else o1 = NetAdaptor.VariantToObject(par1);
                    }
                }
                m_eventMgr.MiscHandler(callBackEventType, o0, o1);
                GC.KeepAlive(this);
            }
        }
        #endregion

        /// <summary>
        /// Create a Backend window.
        /// </summary>
        public void StartBackend()
        {
            CreateBackend();
            // Module1.uu runs after CreateBackend, so the window object exists before startup;
            // StartDGK calls Module1.uu alone.
            Module1.uu();

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Create a Backend window.
        /// Similar functionality to StartBackend, but without start window dialog opening!
        /// </summary>
        public static void StartDGK()
        {
            Module1.uu();
        }


        /// <summary>
        /// Activate Backend design mode.
        /// </summary>
        /// <param name="bDesign"> Activates Backend window design mode or not.</param>
        unsafe public void SetDesignMode([MarshalAs(UnmanagedType.U1)] bool bDesign)
        {
            // Like most members below, this passes m_backend with no null test, so call
            // StartBackend or B first.
            Module1.tf(m_backend, bDesign);

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Attach the event manager to the actual instance.
        /// </summary>
        /// <param name="eventMgr"> An instance of EventManagerCli.</param>
        public void AttachEventManager(EventManagerCli eventMgr)
        {
            // Replaces any previously attached manager; passing null stops events from being
            // forwarded.
            m_eventMgr = eventMgr;
        }

        /// <summary>
        /// Returns a pointer to native class 'BackendNet'.
        /// This pointer is used directly in DGK invocations.
        /// </summary>
        /// <returns> A result in type BackendNet.</returns>
        unsafe public BackendNet* B()
        {
            // Creates the window on demand before handing out the pointer, so callers get a
            // created backend.
            CreateBackend();
            return m_backend;
        }

        #region IObjectGenerator_DG management
        static IObjectGenerator_dg m_iGen = null;

        /// <summary>
        /// Static method to create an instance of ObjectGeneratorNet.
        /// </summary>
        /// <returns> The required instance.</returns>
        unsafe public static IObjectGenerator_dg GetGenerator()
        {
            // Created lazily and cached for the whole process. There is no lock, so two threads
            // racing here can each build a wrapper.
            if (m_iGen == null)
            {
                unsafe
                {
                    IObjectGenerator_DG* p = Module1.tc();
                    m_iGen = new ObjectGenerator_DG((IUnknown*)p);
                }
            }
            return m_iGen;
        }
        #endregion

        #region IGlobalAPI_DG control
        static IGlobalAPI_dg m_iApi = null;

        /// <summary>
        /// IGlobalAPI_DG management  static method to create an instance of GlobalAPI_DG.
        /// </summary>
        /// <returns> The required instance.</returns>
        unsafe public static IGlobalAPI_dg GetGlobalApi()
        {
            // Same lazy, process-wide cache and the same lack of locking as GetGenerator.
            if (m_iApi == null)
            {
                unsafe
                {
                    IGlobalAPI_DG* p = Module1.td();
                    m_iApi = new GlobalAPI_DG((IUnknown*)p);
                }
            }
            return m_iApi;
        }
        #endregion

        /// <summary>
        /// Fast method to create entities.
        /// </summary>
        /// <param name="type"> Type of the object to create.</param>
        /// <returns> a new instance of type IUnk.</returns>
        public static IUnk Create(string type)
        {
            IObjectGenerator_dg gen = GetGenerator();
            // Returns null rather than throwing when no generator is available.
            if (gen == null)
                return null;
            else
                return gen.Create(type);
        }


        unsafe public void UpdateView()
        {
            Module1.va((Backend*)m_backend);

            System.GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns True if the shape is to be rendered solided. If False the shape is rendered as a wire frame.
        /// </summary>
        /// <returns> The consulted property value.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetRenderSolid()
        {
            bool rv = (bool)Module1.vd((Backend*)m_backend);

            System.GC.KeepAlive(this);
            return rv;
        }

        /// <summary>
        /// Set Value to RenderSolid. If set to True the shape is rendered solided, otherwise as a wire frame.
        /// </summary>
        /// <param name="value"> The new property value.</param>
        unsafe public void SetRenderSolid([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.ve((Backend*)m_backend, value);

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns True if the global system of coordinates references are rendered.
        /// </summary>
        /// <returns> The consulted property value.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetShowGlobalAxes()
        {
            bool rv = (bool)Module1.vf((Backend*)m_backend);

            GC.KeepAlive(this);
            return rv;
        }

        /// <summary>
        /// Set True to render the global system of coordinates references.
        /// </summary>
        /// <param name="value"> The new property value.</param>
        unsafe public void SetShowGlobalAxes([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.vg((Backend*)m_backend, value);
            // Changing the axes setting redraws the view straight away, which SetRenderSolid does
            // not do.
            Module1.va((Backend*)m_backend);

            System.GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns the current background color.
        /// </summary>
        /// <returns> The consulted property value.</returns>
        unsafe public int GetBackColor()
        {
            int rv = (int)Module1.te(m_backend);

            GC.KeepAlive(this);
            return rv;
        }

        /// <summary>
        /// Set background color. 
        /// </summary>
        /// <param name="color"> The new property value.</param>
        unsafe public void SetBackColor(int color)
        {
            Module1.vh((Backend*)m_backend, color);

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Set True to launch some interesting trained event.
        /// </summary>
        /// <param name="Event_DG_eventType"> Event trained <see cref="Event_DG"/>.</param>
        /// <param name="request"> Event trained-True.</param>
        unsafe public void RequestEvent(int Event_DG_eventType, [MarshalAs(UnmanagedType.U1)] bool request)
        {
            // The native side takes the flag as an int: 1 requests the event and 0 cancels it.
            int num = request ? 1 : 0;
            Module1.uj((Backend*)m_backend, Event_DG_eventType, num);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Launches an instance of Windows Explorer located at the check-out directory of the current set instance.
        /// This instance can be automatically made by some integrating frameworks.
        /// </summary>
        unsafe public void LaunchExplorer()
        {
            BackendNet* backend = m_backend;
            // Unlike the other commands, this one is a no-op when no window has been created.
            if (backend != null)
            {
                Module1.tr(backend);
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Checks the current state of the Backend window.
        /// </summary>
        /// <param name="question"> Type in <see cref="EBool"/>.</param>
        /// <returns> EBool selected option.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Is(EBool question)
        {
            bool result;

            if (question == EBool.eIsMenuState)
            {
                bool flag = Module1.uk((Backend*)m_backend, EBoolQuestion.IsMenuState);
                GC.KeepAlive(this);
                result = flag;
            }
            else
            {
                if (question == EBool.eShowNormals)
                {
                    bool flag2 = Module1.uk((Backend*)m_backend, EBoolQuestion.IsMenuShowNormals);
                    GC.KeepAlive(this);
                    result = flag2;
                }
                else
                {
                    if (question == EBool.eMeasurementStypeTransient)
                    {
                        bool flag3 = Module1.uk((Backend*)m_backend, EBoolQuestion.IsMeasurementStyleTransient);
                        GC.KeepAlive(this);
                        result = flag3;
                    }
                    else
                    {
                        // Any question outside the three known values answers false without
                        // calling native code.
                        GC.KeepAlive(this);
                        result = false;
                    }
                }
            }
            return result;
        }

        #region Event methods

        /// <summary>
        /// Translates Key event arguments from .NET to native convention.
        /// </summary>
        /// <param name="e"> Key Event Arguments <see cref="KeyEventArgs"/>.</param>
        /// <param name="nChar"> Unmanaged integer, number of character.</param>
        /// <param name="nRepCnt"> Unmanaged integer, repeat counter.</param>
        /// <param name="nFlags"> Unmanaged integer of flags.</param>
        unsafe public void TranslateKeyArgs(KeyEventArgs e, uint* nChar, uint* nRepCnt, uint* nFlags)
        {
            *nChar = (uint)e.KeyCode;
            *nRepCnt = unchecked(0xFFFFFFFF);//this is 'uint nRepCnt  = -1'
            *nFlags = 0U;

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method to select entities.
        /// </summary>
        unsafe public void OnSelectEntities()
        {
            BackendNet* backend = m_backend;

            Module1.un((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method to render normals.
        /// </summary>
        unsafe public void OnNormals()
        {
            BackendNet* backend = m_backend;
            Module1.ut((Backend*)backend);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method to render the grid of the global system of coordinates.
        /// </summary>
        unsafe public void OnGrid()
        {
            BackendNet* backend = m_backend;

            Module1.uy((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reset DGK object.
        /// </summary>
        unsafe public void OnReset()
        {
            BackendNet* backend = m_backend;

            Module1.us((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reset orientation.
        /// </summary>
        unsafe public void OnResetOrientation()
        {
            BackendNet* backend = m_backend;

            Module1.ur((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adjusts the centering of the visualization window.
        /// </summary>
        unsafe public void OnFit()
        {
            BackendNet* backend = m_backend;

            Module1.uq((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Get bird eye.
        /// </summary>
        unsafe public void OnBirdsEye()
        {
            BackendNet* backend = m_backend;

            Module1.up((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Turn the perspective on or off.
        /// </summary>
        unsafe public void OnPerspective()
        {
            BackendNet* backend = m_backend;

            Module1.uo((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Enables the EditModify command.
        /// </summary>
        unsafe public void OnEditModify()
        {
            BackendNet* backend = m_backend;
            Module1.um((Backend*)backend);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Calls Onoveralay in WinBaseBackend. Method used by BoundaryManager to call standard commands.
        /// </summary>
        unsafe public void OnOverlay()
        {
            BackendNet* backend = m_backend;
            Module1.tq(backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Becomes control over a particular event in the Backend window. For instance you're able to modify default behaviour for a key.
        /// </summary>
        /// <param name="type"> Casting type command.</param>
        /// <param name="idCommand"> Post event.</param>
        unsafe public void OnCommand(int type, int idCommand)
        {
            Module1.th(m_backend, type, idCommand);

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Checks if there's an enabled/disabled command event.
        /// </summary>
        /// <param name="type"> Event trained type.</param>
        /// <param name="idCommand"> ID event command.</param>
        /// <returns> Event trained result.</returns>
        unsafe public int OnUpdateCommand(int type, int idCommand)
        {
            // The native tri-state result is returned as its int value, so callers compare it
            // against ETri values.
            ETri rv = (ETri)Module1.tg((BackendNet*)m_backend, type, idCommand);

            GC.KeepAlive(this);
            return (int)rv;
        }


        /// <summary>
        /// Method of initialisation and run of AddDistance command.
        /// </summary>
        unsafe public void OnMeasurementAddDistance()
        {
            BackendNet* backend = m_backend;

            Module1.tp(backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method of initialisation and run of Angle command.
        /// </summary>
        unsafe public void OnMeasurementAngle()
        {
            BackendNet* backend = m_backend;

            Module1.ul((Backend*)backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method of delete command.
        /// </summary>
        unsafe public void OnMeasurementDelete()
        {
            BackendNet* backend = m_backend;

            Module1.tn(backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method of initialisation and run of style command.
        /// </summary>
        unsafe public void OnMeasurementStyleTransient()
        {
            BackendNet* backend = m_backend;

            Module1.tm(backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method of initialisation and run of Persistent command.
        /// </summary>
        unsafe public void OnMeasurementStylePersistent()
        {
            BackendNet* backend = m_backend;

            Module1.tl(backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Char key event.
        /// </summary>
        /// <param name="nChar"> Value for nChar.</param>
        /// <param name="nRepCnt"> Value for nRetCnt.</param>
        /// <param name="nFlags"> Value for nFlags.</param>
        unsafe public void OnChar(uint nChar, uint nRepCnt, uint nFlags)
        {
            Module1.ti(m_backend, nChar, nRepCnt, nFlags);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Key down event.
        /// </summary>
        /// <param name="e"> Event <see cref="KeyDown"/>.</param>
        unsafe public void OnKeyDown(KeyEventArgs e)
        {
            uint nChar = (uint)e.KeyCode;

            GC.KeepAlive(this);

            // Only the key code reaches native code; modifier state in e is not passed on.
            Module1.tj((BackendNet*)m_backend, nChar, unchecked(0xFFFFFFFF), 0U);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Key up event.
        /// </summary>
        /// <param name="e"> Event <see cref="KeyUp"/>.</param>
        unsafe public void OnKeyUp(KeyEventArgs e)
        {
            uint nChar = (uint)e.KeyCode;

            GC.KeepAlive(this);

            Module1.tk((BackendNet*)m_backend, nChar, unchecked(0xFFFFFFFF), 0U);

            GC.KeepAlive(this);
        }

        #endregion

        /// <summary>
        /// Update geometry chain dependencies for each node.
        /// </summary>
        unsafe public void UpdateDeep()
        {
            BackendNet* backend = m_backend;

            // Dependencies are recomputed first and the view redrawn afterwards, so the redraw
            // shows the updated geometry.
            Module1.uz((Backend*)backend);

            Backend* backend2 = (Backend*)m_backend;

            Module1.va(backend2);

            GC.KeepAlive(this);
        }

        #region IDisposable Pattern

        /// <summary>
        /// Constructor method.
        /// </summary>
        public DgAdaptor()
        {
        }

        /// <summary>
        /// Implements IDispospable.
        /// </summary>
        /// Do not make this method virtual. A derived class should not be able to override this method.
        public void Dispose()
        {
            // Call the protected Dispose to indicate that the object has been called explicitly
            Dispose(true);
            // Take this object off the finalization(Queue) list to prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        /// <param name="bDisposing"> Dispose or not</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // Native resources are released only on an explicit Dispose. There is no finalizer, so
            // the finalizer path does nothing here.
            if (bDisposing)
            {
                // Destroy the Backend window and release the native resources.
                DestroyBackend();
            }
        }
        #endregion
    }
}
