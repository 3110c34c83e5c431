// A namespace that frmCaseManage.PassHandlers.cs only imports with a using directive; no type of it is used.
namespace MAIN.Base { public static class NamespacePlaceholder { } }
