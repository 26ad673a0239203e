// Stand-in for the native DG kernel (stubs/DGKernel, not rebuilt): the kernel functions GeomProxy
// calls, working on the in-memory model of DGKernel.Store. Pointers are the store's handles.
using System;
using System.Collections.Generic;
using DGKernel;
using GeomProxy;

/// <summary>
/// Answers the DG kernel calls from the in-memory Store. Object pointers are cast to int handles
/// and looked up as entities, models or views, and the calls then read or change those objects'
/// fields. Both reordering calls go through Swap, which tells the Store that the model changed.
/// </summary>
internal static unsafe class Module1
{
    static KEntity E(void* p) => Store.GetEntity((int)p);
    static KModel M(DG.Model* p) => Store.GetModel((int)p);
    static KView V(void* p) => Store.GetView((int)p);
    static DG.Entity* P(KEntity e) => e == null ? null : (DG.Entity*)e.Handle;

    // ---- scene items ----
    public static bool xp(DG.ModelItem* item) => E(item)?.Visible ?? false;
    public static bool xs(DG.Elemt* item) => E(item)?.Selected ?? false;
    public static DG.Entity* xn(DG.ModelItem* item) => P(E(item)?.Parent);
    public static SceneItemManaged uq(DG.ModelItem* item) => new SceneItemManaged(item);
    public static DG.Entity* AsEntity(DG.ModelItem* item) => P(E(item));
    public static DG.SceneItemOriented* AsSceneItemOriented(DG.ModelItem* item) => (DG.SceneItemOriented*)P(E(item));
    public static bool IsEntity(DG.ModelItem* item) => E(item) != null;
    public static string GetModelItemType(DG.ModelItem* item) => E(item)?.Type ?? "";
    public static string GetName(DG.ModelItem* item) => E(item)?.Name ?? "";
    public static string GetLayerName(DG.ModelItem* item) => E(item)?.Layer ?? "";

    public static bool SetName(DG.ModelItem* item, string name)
    {
        KEntity e = E(item);
        if (e == null || string.IsNullOrWhiteSpace(name)) return false;
        e.Name = name;
        return true;
    }

    // ---- local frame ----
    public static void GetOrigin(DG.SceneItemOriented* item, out double x, out double y, out double z)
    {
        double[] o = E(item).Origin;
        x = o[0]; y = o[1]; z = o[2];
    }

    public static void SetOrigin(DG.SceneItemOriented* item, double x, double y, double z)
    {
        E(item).Origin = new[] { x, y, z };
    }

    public static void TranslateBy(DG.SceneItemOriented* item, double x, double y, double z, bool local)
    {
        KEntity e = E(item);
        double[] v = { x, y, z };
        for (int i = 0; i < 3; i++)
            e.Origin[i] += local ? v[0] * e.Axes[0, i] + v[1] * e.Axes[1, i] + v[2] * e.Axes[2, i] : v[i];
    }

    // Turns the frame about its own axis (local) or the global axis through its origin by angle degrees.
    public static void RotateBy(DG.SceneItemOriented* item, double angle, int axis, bool local)
    {
        KEntity e = E(item);
        double[] a = new double[3];
        for (int i = 0; i < 3; i++) a[i] = local ? e.Axes[axis, i] : (i == axis ? 1 : 0);
        double c = Math.Cos(angle * Math.PI / 180), s = Math.Sin(angle * Math.PI / 180);
        double[,] r = new double[3, 3];
        for (int row = 0; row < 3; row++)
        {
            double vx = e.Axes[row, 0], vy = e.Axes[row, 1], vz = e.Axes[row, 2];
            double dot = a[0] * vx + a[1] * vy + a[2] * vz;
            double[] cross = { a[1] * vz - a[2] * vy, a[2] * vx - a[0] * vz, a[0] * vy - a[1] * vx };
            double[] v = { vx, vy, vz };
            for (int i = 0; i < 3; i++) r[row, i] = v[i] * c + cross[i] * s + a[i] * dot * (1 - c);
        }
        e.Axes = r;
    }

    public static void ResetOrientation(DG.SceneItemOriented* item)
    {
        E(item).Axes = new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
    }

    // ---- entities ----
    public static int ye(DG.Entity* entity, bool deep)
    {
        KEntity e = E(entity);
        return deep ? new List<KEntity>(e.Descendants()).Count : e.Children.Count;
    }

    public static DG.Entity* yf(DG.Entity* entity, int index)
    {
        List<KEntity> children = E(entity).Children;
        return index >= 0 && index < children.Count ? P(children[index]) : null;
    }

    public static int yd(DG.Entity* entity, DG.Entity* child) => E(entity).Children.IndexOf(E(child));

    public static bool yc(DG.Entity* entity, int i) => Swap(E(entity).Model, E(entity).Children, i);

    public static bool ya(DG.Entity* entity, DG.Entity* ancestor)
    {
        for (KEntity e = E(entity).Parent; e != null; e = e.Parent)
            if (e == E(ancestor)) return true;
        return false;
    }

    public static void yb(DG.Entity* entity, bool visible, bool includeChildren)
    {
        KEntity e = E(entity);
        e.Visible = visible;
        if (includeChildren)
            foreach (KEntity d in e.Descendants()) d.Visible = visible;
    }

    static bool Swap(KModel model, List<KEntity> list, int i)
    {
        if (i < 0 || i + 1 >= list.Count) return false;
        KEntity e = list[i];
        list[i] = list[i + 1];
        list[i + 1] = e;
        Store.Changed(model);
        return true;
    }

    // ---- model ----
    public static int yz(DG.Model* model, bool deep) => deep ? new List<KEntity>(M(model).AllEntities()).Count : M(model).Entities.Count;
    public static int yr(DG.Model* model, DG.Model.EScItemType type) => new List<KEntity>(M(model).AllEntities()).Count;

    public static DG.Entity* yp(DG.Model* model, int index)
    {
        List<KEntity> list = M(model).Entities;
        return index >= 0 && index < list.Count ? P(list[index]) : null;
    }

    public static void yw(DG.Model* model, bool show)
    {
        foreach (KEntity e in M(model).AllEntities()) e.Visible = show;
    }

    public static bool yt(DG.Model* model, int i) => Swap(M(model), M(model).Entities, i);
    public static void yx(DG.Model* model, bool modified) => M(model).Modified = modified;
    public static void yq(DG.Model* model, int client, uint flags) => Store.UnregisterNotifyClient((int)model, client);

    public static int FindEntity(DG.Model* model, DG.Entity* entity, bool deep)
    {
        KEntity e = E(entity);
        return deep ? new List<KEntity>(M(model).AllEntities()).IndexOf(e) : M(model).Entities.IndexOf(e);
    }

    public static double GetModelUnitSize(DG.Model* model) => M(model).UnitSize;

    public static void Detach(DG.Model* model, DG.Entity* entity) => Store.MoveEntity(E(entity), null);

    // Refuses to make an entity a child of itself or of one of its descendants.
    public static void JoinEntity(DG.Model* model, DG.Entity* child, DG.Entity* parent)
    {
        if (child == parent || ya(parent, child)) return;
        Store.MoveEntity(E(child), E(parent));
    }

    public static DG.Entity* AddReplica(DG.Model* model, DG.Entity* entity)
    {
        KEntity e = E(entity);
        return P(Store.AddEntity(M(model), e.Parent, Copy(e), e.Siblings.IndexOf(e) + 1));
    }

    static KEntity Copy(KEntity e)
    {
        KEntity copy = new KEntity
        {
            Name = e.Name, Type = e.Type, Layer = e.Layer, Shape = e.Shape, Parameters = (double[])e.Parameters.Clone(),
            Resolution = e.Resolution, Visible = e.Visible, FrameVisible = e.FrameVisible,
            Origin = (double[])e.Origin.Clone(), Axes = (double[,])e.Axes.Clone(),
        };
        foreach (KEntity child in e.Children)
        {
            KEntity c = Copy(child);
            c.Parent = copy;
            copy.Children.Add(c);
        }
        return copy;
    }

    public static void DeleteEntity(DG.Model* model, DG.Entity* entity) => Store.RemoveEntity(E(entity));

    public static void DeleteAll(DG.Model* model)
    {
        foreach (KEntity e in new List<KEntity>(M(model).Entities)) Store.RemoveEntity(e);
    }

    // Takes the tool (second entity) away from the first: the tool is used up.
    public static bool Subtract(DG.Model* model, DG.Entity* target, DG.Entity* tool, bool interiors)
    {
        if (target == tool || ya(target, tool) || ya(tool, target)) return false;
        KEntity e = E(target);
        e.Shape += " - " + E(tool).Name + (interiors ? " (interiors)" : "");
        Store.RemoveEntity(E(tool));
        return true;
    }

    // Builds a shape entity at the top of the model; values are the shape's parameters or points.
    public static DG.Entity* BuildShape(DG.Model* model, sbyte* name, string shape, bool useBSplines, Point_DG* origin, double* values, int count)
    {
        string type;
        switch (shape)
        {
            case "Line": case "Ray": type = "Line"; break;
            case "Circle": case "Ellipse": type = useBSplines ? "BRep" : "SegmentStrip"; break;
            case "Box": case "Triangle": case "Polygon": type = useBSplines ? "BRep" : "3DS"; break;
            default: type = useBSplines ? "BRep" : "SOR"; break;
        }
        double[] parameters = new double[count];
        for (int i = 0; i < count; i++) parameters[i] = values[i];
        KEntity e = new KEntity { Name = new string(name), Type = type, Shape = shape, Parameters = parameters, Origin = new[] { origin->X, origin->Y, origin->Z } };
        return P(Store.AddEntity(M(model), null, e));
    }

    public static void SetGeomResolution(DG.Entity* entity, int resolution) => E(entity).Resolution = resolution;

    // ---- view ----
    static KModel ModelOf(DG.View* view) => Store.GetModel(V(view).Model);

    public static DG.Entity* aar(DG.View* view)
    {
        foreach (KEntity e in ModelOf(view).AllEntities())
            if (e.Current) return P(e);
        return null;
    }

    public static void zh(DG.ViewBase* view, bool fitOnly, bool redraw) => V(view).Target = null;
    public static bool GetContextBoolParam(DG.View* view, int index) => V(view).ContextParams.TryGetValue(index, out bool value) && value;
    public static bool IsCurrent(DG.View* view, DG.Entity* entity) => E(entity)?.Current ?? false;

    // One current entity per model.
    public static void SetCurrent(DG.View* view, DG.Entity* entity, bool current)
    {
        foreach (KEntity e in ModelOf(view).AllEntities())
            if (current) e.Current = false;
        E(entity).Current = current;
    }

    public static bool IsFrameVisible(DG.View* view, DG.Entity* entity) => E(entity)?.FrameVisible ?? false;
    public static void SetFrameVisible(DG.View* view, DG.Entity* entity, bool visible) => E(entity).FrameVisible = visible;
    public static void UpdateView(DG.View* view) { }
    public static void GoTo(DG.View* view, DG.ModelItem* item) => V(view).Target = E(item);

    public static void ClearSelection(DG.View* view)
    {
        foreach (KEntity e in ModelOf(view).AllEntities()) e.Selected = false;
    }

    public static void Select(DG.View* view, DG.Entity* entity) => E(entity).Selected = true;
    public static CWnd* GetEditorWnd(DG.View* view) => (CWnd*)V(view).EditorWnd;

    // ---- model editor ----
    public static bool Is3DBuggerOn() => Store.Debugger;

    // The editor makes the chosen entity the current one, or not current any more.
    public static void EditorSelectionChanged(CWnd* editor, DG.ModelItem* item)
    {
        KEntity e = E(item);
        if (e == null) return;
        bool current = !e.Current;
        foreach (KEntity other in e.Model.AllEntities()) other.Current = false;
        e.Current = current;
    }

    public static void OnEditorClosing(CWnd* editor) { }
}
