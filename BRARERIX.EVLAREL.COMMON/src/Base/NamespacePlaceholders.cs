// Namespaces that other files only import with a using directive; no type of them is used.
// Each holds one empty placeholder so that the using directive resolves.
namespace BRARERIX.EVLAREL.COMMON.Forms.EventArg { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Forms.ViewModels { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Forms.Dialogs { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.UserControls { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.DbContext { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.DbContext.Common { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Enums { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Functions { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Interface { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Class { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Classes { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Base.Print { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Base.Export { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Print { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Cabinet { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Dbase { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Biz { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Data { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.FilesIO { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.CellType { public static class NamespacePlaceholder { } }
namespace BRARERIX.EVLAREL.COMMON.Properties { public static class NamespacePlaceholder { } }
