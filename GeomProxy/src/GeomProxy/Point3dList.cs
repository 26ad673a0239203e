/*
 * List of Point3d; DefaultMember marks the Item indexer as the default member.
 */
using System.Collections.Generic;
using System.Reflection;

namespace GeomProxy
{
    [DefaultMember("Item")]
    public class Point3dList : List<Point3d>
    {

    }
}
