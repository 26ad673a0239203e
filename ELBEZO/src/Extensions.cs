using ELBEZO;

namespace ELBEZO
{
  public static class Extensions
  {
    /// <summary>
    /// Возвращает интерфейс нужного типа
    /// </summary>
    public static T Query<T>(this IUnk obj)
    {
      return (T)obj.Query(typeof(T).Name);
    }
    /// <summary>
    /// Возвращает интерфейс нужного типа. Приводит тип к нужному.
    /// </summary>
    public static T As<T>(this IUnk obj)
    {
      return (T)obj.Query(typeof(T).Name);
    }
    /// <summary>
    /// Создает объект и возвращает его с нужным интерфейсом.
    /// </summary>
    public static T Create<T>(this IObjectGenerator_DG gen)
    {
      // The type name serves both to create the object and to query the returned interface, so T
      // must be a creatable kernel interface name.
      var strName = typeof(T).Name;
      return (T)gen.Create(strName).Query(strName);
    }
    /// <summary>
    /// Создает объект и возвращает его с нужным интерфейсом.
    /// </summary>
    public static T Create<T>(this IObjectGenerator_DG gen, IUnk iParam)
    {
      var strName = typeof(T).Name;
      return (T)gen.Create(strName, iParam).Query(strName);
    }
    /// <summary>
    /// Создает объект и возвращает его с нужным интерфейсом.
    /// </summary>
    public static T Create<T>(this IObjectGenerator_DG gen, IDictionary_DG context)
    {
      var strName = typeof(T).Name;
      return (T)gen.Create(strName, context).Query(strName);
    }
    /// <summary>
    /// Создает гобъект и возвращает его с нужным интерфейсом. Добавляет тип геометрии, если интерфейс - объект
    /// </summary>
    public static T Create<T>(this IObjectGenerator_DG gen, string type)
    {
      var strName = typeof(T).Name;
      var unkObj = gen.Create(strName);
      // The geometry type is set only when T is IEntity_DG; for other T the type argument is
      // ignored.
      if (strName == "IEntity_DG")
      {
        var entObj = (IEntity_DG)unkObj.Query("IEntity_DG");
        if (entObj != null)
          entObj.GeometryType = type;
      }
      return (T)unkObj.Query(strName);
    }

    /// <summary>
    /// Создает объект и возвращает его с нужным интерфейсом.
    /// </summary>
    public static T Create<T>(this ObjGeneratorDg gen)
    {
      var strName = typeof(T).Name;
      return (T)gen.Create(strName).Query(strName);
    }
    /// <summary>
    /// Создает объект и возвращает его с нужным интерфейсом.
    /// </summary>
    public static T Create<T>(this ObjGeneratorDg gen, IUnk iParam)
    {
      var strName = typeof(T).Name;
      return (T)gen.Create(strName, iParam).Query(strName);
    }
    /// <summary>
    /// Создает объект и возвращает его с нужным интерфейсом.
    /// </summary>
    public static T Create<T>(this ObjGeneratorDg gen, IDictionary_DG context)
    {
      var strName = typeof(T).Name;
      return (T)gen.Create(strName, context).Query(strName);
    }

    /// <summary>
    /// Builds strings from the origin and the three axes but never outputs them; T is not used.
    /// </summary>
    public static void Pr<T>(this IFrame_DG fr)
    {
      var or = fr.Origin;
      var ss = string.Format("Or: {0:0.0000}, {1:0.0000}, {2:0.0000}", or[0],
        or[1], or[2]);
      for (int i = 0; i < 3; i++)
      {
        var ax = fr.GetAxis(i);
        ss = string.Format("{0:0.0000}, {1:0.0000}, {2:0.0000}", ax[0],
        ax[1], ax[2]);
      }
    }

  }
}
