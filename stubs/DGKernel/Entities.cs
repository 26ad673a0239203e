// Stand-in for the native DG kernel (not rebuilt): the entities of a model in the in-memory store,
// with name, type, layer, children, visibility, selection, local frame and current flag, and the
// clients told when the model's structure changes. Entity handles are small integers like the
// model and view handles.
using System;
using System.Collections.Generic;

namespace DGKernel
{
    public class KEntity
    {
        public int Handle;
        public KModel Model;
        public KEntity Parent;
        public readonly List<KEntity> Children = new List<KEntity>();
        public string Name = "";
        public string Type = "";
        public string Layer = "";
        // What built it (e.g. "Cylinder"), its parameters and its section resolution.
        public string Shape = "";
        public double[] Parameters = new double[0];
        public int Resolution;
        public bool Visible = true;
        public bool Selected;
        public bool FrameVisible;
        public bool Current;
        public double[] Origin = new double[3];
        // Rows: the local X, Y and Z axes in global coordinates.
        public double[,] Axes = { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };

        public List<KEntity> Siblings => Parent != null ? Parent.Children : Model.Entities;

        public IEnumerable<KEntity> Descendants()
        {
            foreach (KEntity child in Children)
            {
                yield return child;
                foreach (KEntity d in child.Descendants()) yield return d;
            }
        }
    }

    public partial class KModel
    {
        public readonly List<KEntity> Entities = new List<KEntity>();
        public double UnitSize = 1.0;
        public bool Modified;
        internal readonly Dictionary<int, Action<int, int>> Clients = new Dictionary<int, Action<int, int>>();

        public IEnumerable<KEntity> AllEntities()
        {
            foreach (KEntity e in Entities)
            {
                yield return e;
                foreach (KEntity d in e.Descendants()) yield return d;
            }
        }
    }

    public partial class KView
    {
        // Context parameters by index; 10 = send selection changes back to the view.
        public readonly Dictionary<int, bool> ContextParams = new Dictionary<int, bool> { { 10, true } };
        // Handle of the native model editor window; 0 = none.
        public int EditorWnd;
        public KEntity Target;
    }

    public static partial class Store
    {
        // Event flag bit 1: the structure of the model changed.
        public const int StructureChanged = 2;
        public static bool Debugger;
        static readonly Dictionary<int, KEntity> entities = new Dictionary<int, KEntity>();

        public static KEntity GetEntity(int handle)
        {
            lock (models) return entities.TryGetValue(handle, out KEntity e) ? e : null;
        }

        // Adds the entity under parent (null: at the top of the model) at index (-1: at the end).
        public static KEntity AddEntity(KModel model, KEntity parent, KEntity entity, int index = -1)
        {
            lock (models)
            {
                entity.Handle = next++;
                entity.Model = model;
                entity.Parent = parent;
                entities[entity.Handle] = entity;
                foreach (KEntity d in entity.Descendants())
                {
                    d.Handle = next++;
                    d.Model = model;
                    entities[d.Handle] = d;
                }
            }
            List<KEntity> list = entity.Siblings;
            list.Insert(index < 0 ? list.Count : index, entity);
            Changed(model);
            return entity;
        }

        public static void RemoveEntity(KEntity entity)
        {
            entity.Siblings.Remove(entity);
            lock (models)
            {
                entities.Remove(entity.Handle);
                foreach (KEntity d in entity.Descendants()) entities.Remove(d.Handle);
            }
            Changed(entity.Model);
        }

        // Moves the entity to the end of newParent's children (null: the top of the model).
        public static void MoveEntity(KEntity entity, KEntity newParent)
        {
            entity.Siblings.Remove(entity);
            entity.Parent = newParent;
            entity.Siblings.Add(entity);
            Changed(entity.Model);
        }

        public static int RegisterNotifyClient(int model, Action<int, int> onEvent)
        {
            lock (models)
            {
                int client = next++;
                GetModel(model).Clients[client] = onEvent;
                return client;
            }
        }

        public static bool IsNotifyClient(int model, int client)
        {
            KModel m = GetModel(model);
            return m != null && m.Clients.ContainsKey(client);
        }

        public static void UnregisterNotifyClient(int model, int client)
        {
            GetModel(model)?.Clients.Remove(client);
        }

        // Tells every client of the model that its structure changed.
        public static void Changed(KModel model)
        {
            foreach (Action<int, int> onEvent in new List<Action<int, int>>(model.Clients.Values))
            {
                onEvent(StructureChanged, 0);
            }
        }
    }
}
