/*
 * Declares a text label's properties as get/set pairs: text, System.Drawing font, colours,
 * location, orientation in radians, show flags for box, pointer and text, box line style, and
 * integer frame and depth-position codes.
 */
using System.Drawing;

namespace DGAdaptor
{
    public interface ILabel_dg : IUnk
    {
        string GetText();
        void SetText(string text);

        Font GetFont();
        void SetFont(Font font);

        /// <summary>
        /// Colours pass as a boxed System.ValueType, so under the packing noted here a value of
        /// 0x0000FF carries red 255 with green and blue 0.
        /// </summary>
        System.ValueType GetColor(); // RGB format with red in lowest 8 bits[0..7]
        void SetColor(System.ValueType clr); // RGB format with red in lowest 8 bits[0..7]

        System.ValueType GetBackgroundColor(); // RGB format with red in lowest 8 bits[0..7]
        void SetBackgroundColor(System.ValueType clr); // RGB format with red in lowest 8 bits[0..7]
        
        Point_dg GetLocation();
        void SetLocation(Point_dg location);

        float GetOrientation();
        void SetOrientation(float angleRadians);

        /// <summary>
        /// Every bool flag on this interface crosses the interop boundary as a single byte through
        /// UnmanagedType.U1, on both the getter return and the setter parameter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetShowBox();
        void SetShowBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetShowPointer();
        void SetShowPointer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetShowText();
        void SetShowText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show);

        ILineStyle_dg GetBoxLineStyle();

        int GetViewFrameType();
        void SetViewFrameType(int frame); // see bipDg/tr_Label.bi

        int GetDepthPositionType();
        void SetDepthPositionType(int type); // see bipDg/tr_Label.bi
    }
}
