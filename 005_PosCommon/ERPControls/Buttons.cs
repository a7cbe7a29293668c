using System.Windows.Forms;

namespace ERPControls
{
    // The designers set every button's Text (btnSearch is an image-only button), so no defaults.
    public class btnSave : Button { }
    public class btnClear : Button { }
    public class btnDelete : Button { }
    public class btnPrint : Button { }
    public class btnView : Button { }
    public class btnEdit : Button { }
    public class btnBack : Button { }
    public class btnUpdate : Button { }
    public class btnSearch : Button { }
    public class btnOk : Button { }
    public class btnMisc : Button { }
    public class btnExportExcel : Button { }
}

// The designers write global::btnAdd, so this one lives in the global namespace.
public class btnAdd : Button { }
