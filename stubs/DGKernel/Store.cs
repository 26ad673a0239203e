// Stand-in for the native DG kernel (a CAD kernel and renderer, not rebuilt): the plain in-memory
// store of models and views that the bridges share. Handles are small integers, as the Explorer
// passes them through IntPtr.ToInt32.
using System.Collections.Generic;

namespace DGKernel
{
    public partial class KModel
    {
        public int Handle;
        public string Path = "";
    }

    public partial class KView
    {
        public int Handle;
        public int Model;
    }

    public static partial class Store
    {
        static readonly Dictionary<int, KModel> models = new Dictionary<int, KModel>();
        static readonly Dictionary<int, KView> views = new Dictionary<int, KView>();
        static int next = 1;

        // Opens the model of this path (one model per path; "" or null gives a new empty model).
        public static int OpenModel(string path)
        {
            lock (models)
            {
                if (!string.IsNullOrEmpty(path))
                    foreach (KModel m in models.Values)
                        if (m.Path == path) return m.Handle;
                KModel model = new KModel { Handle = next++, Path = path ?? "" };
                models[model.Handle] = model;
                return model.Handle;
            }
        }

        public static int CreateView(int model)
        {
            lock (models)
            {
                KView view = new KView { Handle = next++, Model = model };
                views[view.Handle] = view;
                return view.Handle;
            }
        }

        public static KModel GetModel(int handle)
        {
            lock (models) return models.TryGetValue(handle, out KModel m) ? m : null;
        }

        public static KView GetView(int handle)
        {
            lock (models) return views.TryGetValue(handle, out KView v) ? v : null;
        }
    }
}
