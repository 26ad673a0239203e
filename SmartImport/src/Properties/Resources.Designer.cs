namespace SmartImport.Properties {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class Resources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if ((resourceMan == null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SmartImport.Properties.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    internal static System.Drawing.Bitmap bmp00004 {
        get {
            object obj = ResourceManager.GetObject("bmp00004", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00005 {
        get {
            object obj = ResourceManager.GetObject("bmp00005", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00006 {
        get {
            object obj = ResourceManager.GetObject("bmp00006", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00007 {
        get {
            object obj = ResourceManager.GetObject("bmp00007", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00008 {
        get {
            object obj = ResourceManager.GetObject("bmp00008", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00009 {
        get {
            object obj = ResourceManager.GetObject("bmp00009", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00010 {
        get {
            object obj = ResourceManager.GetObject("bmp00010", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00011 {
        get {
            object obj = ResourceManager.GetObject("bmp00011", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00012 {
        get {
            object obj = ResourceManager.GetObject("bmp00012", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00013 {
        get {
            object obj = ResourceManager.GetObject("bmp00013", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00014 {
        get {
            object obj = ResourceManager.GetObject("bmp00014", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00015 {
        get {
            object obj = ResourceManager.GetObject("bmp00015", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00016 {
        get {
            object obj = ResourceManager.GetObject("bmp00016", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00017 {
        get {
            object obj = ResourceManager.GetObject("bmp00017", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00018 {
        get {
            object obj = ResourceManager.GetObject("bmp00018", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00019 {
        get {
            object obj = ResourceManager.GetObject("bmp00019", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00020 {
        get {
            object obj = ResourceManager.GetObject("bmp00020", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00021 {
        get {
            object obj = ResourceManager.GetObject("bmp00021", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00022 {
        get {
            object obj = ResourceManager.GetObject("bmp00022", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00023 {
        get {
            object obj = ResourceManager.GetObject("bmp00023", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00030 {
        get {
            object obj = ResourceManager.GetObject("bmp00030", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00031 {
        get {
            object obj = ResourceManager.GetObject("bmp00031", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00032 {
        get {
            object obj = ResourceManager.GetObject("bmp00032", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00033 {
        get {
            object obj = ResourceManager.GetObject("bmp00033", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00034 {
        get {
            object obj = ResourceManager.GetObject("bmp00034", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00035 {
        get {
            object obj = ResourceManager.GetObject("bmp00035", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00036 {
        get {
            object obj = ResourceManager.GetObject("bmp00036", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00037 {
        get {
            object obj = ResourceManager.GetObject("bmp00037", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00038 {
        get {
            object obj = ResourceManager.GetObject("bmp00038", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00039 {
        get {
            object obj = ResourceManager.GetObject("bmp00039", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00040 {
        get {
            object obj = ResourceManager.GetObject("bmp00040", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00041 {
        get {
            object obj = ResourceManager.GetObject("bmp00041", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00042 {
        get {
            object obj = ResourceManager.GetObject("bmp00042", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00048 {
        get {
            object obj = ResourceManager.GetObject("bmp00048", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp00049 {
        get {
            object obj = ResourceManager.GetObject("bmp00049", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_dw {
        get {
            object obj = ResourceManager.GetObject("c_dw", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_dw1 {
        get {
            object obj = ResourceManager.GetObject("c_dw1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_e {
        get {
            object obj = ResourceManager.GetObject("c_e", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_e1 {
        get {
            object obj = ResourceManager.GetObject("c_e1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_h {
        get {
            object obj = ResourceManager.GetObject("c_h", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_h1 {
        get {
            object obj = ResourceManager.GetObject("c_h1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_m {
        get {
            object obj = ResourceManager.GetObject("c_m", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_m1 {
        get {
            object obj = ResourceManager.GetObject("c_m1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_r {
        get {
            object obj = ResourceManager.GetObject("c_r", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_r1 {
        get {
            object obj = ResourceManager.GetObject("c_r1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_t {
        get {
            object obj = ResourceManager.GetObject("c_t", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_t1 {
        get {
            object obj = ResourceManager.GetObject("c_t1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_tmp1 {
        get {
            object obj = ResourceManager.GetObject("c_tmp1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap c_tmp2 {
        get {
            object obj = ResourceManager.GetObject("c_tmp2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap closedia {
        get {
            object obj = ResourceManager.GetObject("closedia", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap closediad {
        get {
            object obj = ResourceManager.GetObject("closediad", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap closediau {
        get {
            object obj = ResourceManager.GetObject("closediau", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap closediax {
        get {
            object obj = ResourceManager.GetObject("closediax", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap closedid {
        get {
            object obj = ResourceManager.GetObject("closedid", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap closediu {
        get {
            object obj = ResourceManager.GetObject("closediu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap closedix {
        get {
            object obj = ResourceManager.GetObject("closedix", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap coded {
        get {
            object obj = ResourceManager.GetObject("coded", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap codeu {
        get {
            object obj = ResourceManager.GetObject("codeu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap codex {
        get {
            object obj = ResourceManager.GetObject("codex", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap commentd {
        get {
            object obj = ResourceManager.GetObject("commentd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap commentu {
        get {
            object obj = ResourceManager.GetObject("commentu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap commentx {
        get {
            object obj = ResourceManager.GetObject("commentx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap copyd {
        get {
            object obj = ResourceManager.GetObject("copyd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap copyu {
        get {
            object obj = ResourceManager.GetObject("copyu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap copyx {
        get {
            object obj = ResourceManager.GetObject("copyx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CURHELP {
        get {
            object obj = ResourceManager.GetObject("CURHELP", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap cutD {
        get {
            object obj = ResourceManager.GetObject("cutD", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap cutu {
        get {
            object obj = ResourceManager.GetObject("cutu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap cutx {
        get {
            object obj = ResourceManager.GetObject("cutx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap defcoeff {
        get {
            object obj = ResourceManager.GetObject("defcoeff", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap defcoeffd {
        get {
            object obj = ResourceManager.GetObject("defcoeffd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap defcoeffu {
        get {
            object obj = ResourceManager.GetObject("defcoeffu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap defcoeffx {
        get {
            object obj = ResourceManager.GetObject("defcoeffx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Deleted {
        get {
            object obj = ResourceManager.GetObject("Deleted", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Deleteu {
        get {
            object obj = ResourceManager.GetObject("Deleteu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Deletex {
        get {
            object obj = ResourceManager.GetObject("Deletex", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editcode {
        get {
            object obj = ResourceManager.GetObject("editcode", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editcoded {
        get {
            object obj = ResourceManager.GetObject("editcoded", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editcodeu {
        get {
            object obj = ResourceManager.GetObject("editcodeu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editcodex {
        get {
            object obj = ResourceManager.GetObject("editcodex", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Editcopy {
        get {
            object obj = ResourceManager.GetObject("Editcopy", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Editcut {
        get {
            object obj = ResourceManager.GetObject("Editcut", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editd {
        get {
            object obj = ResourceManager.GetObject("editd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editfilt {
        get {
            object obj = ResourceManager.GetObject("editfilt", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editfilterd {
        get {
            object obj = ResourceManager.GetObject("editfilterd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editfilteru {
        get {
            object obj = ResourceManager.GetObject("editfilteru", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editfilterx {
        get {
            object obj = ResourceManager.GetObject("editfilterx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Editpast {
        get {
            object obj = ResourceManager.GetObject("Editpast", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editu {
        get {
            object obj = ResourceManager.GetObject("editu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editu1 {
        get {
            object obj = ResourceManager.GetObject("editu1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EDITUNDO {
        get {
            object obj = ResourceManager.GetObject("EDITUNDO", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap editx {
        get {
            object obj = ResourceManager.GetObject("editx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap equipd {
        get {
            object obj = ResourceManager.GetObject("equipd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap equipu {
        get {
            object obj = ResourceManager.GetObject("equipu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap equipu1 {
        get {
            object obj = ResourceManager.GetObject("equipu1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap equipx {
        get {
            object obj = ResourceManager.GetObject("equipx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap estimated {
        get {
            object obj = ResourceManager.GetObject("estimated", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap estimateu {
        get {
            object obj = ResourceManager.GetObject("estimateu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap estimatex {
        get {
            object obj = ResourceManager.GetObject("estimatex", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap excludeb {
        get {
            object obj = ResourceManager.GetObject("excludeb", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap exportd {
        get {
            object obj = ResourceManager.GetObject("exportd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap exportu {
        get {
            object obj = ResourceManager.GetObject("exportu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap exportu1 {
        get {
            object obj = ResourceManager.GetObject("exportu1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap exportx {
        get {
            object obj = ResourceManager.GetObject("exportx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FILENEW {
        get {
            object obj = ResourceManager.GetObject("FILENEW", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FILEOPEN {
        get {
            object obj = ResourceManager.GetObject("FILEOPEN", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FILEPRNT {
        get {
            object obj = ResourceManager.GetObject("FILEPRNT", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FILESAVE {
        get {
            object obj = ResourceManager.GetObject("FILESAVE", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap firstitemd {
        get {
            object obj = ResourceManager.GetObject("firstitemd", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap firstitemu {
        get {
            object obj = ResourceManager.GetObject("firstitemu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap firstitemx {
        get {
            object obj = ResourceManager.GetObject("firstitemx", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FIRSTPOD {
        get {
            object obj = ResourceManager.GetObject("FIRSTPOD", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FIRSTPOS {
        get {
            object obj = ResourceManager.GetObject("FIRSTPOS", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FIRSTPOU {
        get {
            object obj = ResourceManager.GetObject("FIRSTPOU", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FIRSTPOX {
        get {
            object obj = ResourceManager.GetObject("FIRSTPOX", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Icon Icon {
        get {
            object obj = ResourceManager.GetObject("Icon", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon ICON_MT_SYMBOL_FLAT_POS {
        get {
            object obj = ResourceManager.GetObject("ICON_MT_SYMBOL_FLAT_POS", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Icon ICON_SW_SYMBOL_FLAT_POS {
        get {
            object obj = ResourceManager.GetObject("ICON_SW_SYMBOL_FLAT_POS", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Bitmap MT_SYMBOL_FLAT_POS {
        get {
            object obj = ResourceManager.GetObject("MT_SYMBOL_FLAT_POS", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap pasteu {
        get {
            object obj = ResourceManager.GetObject("pasteu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RECFIRST {
        get {
            object obj = ResourceManager.GetObject("RECFIRST", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RECLAST {
        get {
            object obj = ResourceManager.GetObject("RECLAST", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RECNEXT {
        get {
            object obj = ResourceManager.GetObject("RECNEXT", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RECPREV {
        get {
            object obj = ResourceManager.GetObject("RECPREV", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SCMAX {
        get {
            object obj = ResourceManager.GetObject("SCMAX", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SCMIN {
        get {
            object obj = ResourceManager.GetObject("SCMIN", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SW_SYMBOL_FLAT_POS {
        get {
            object obj = ResourceManager.GetObject("SW_SYMBOL_FLAT_POS", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
}
