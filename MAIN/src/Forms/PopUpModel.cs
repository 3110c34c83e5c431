namespace MAIN.Forms
{
    /// <summary>
    /// The element model picked in frmPopModel: the model name (column00), its size (column25)
    /// and the value the array grids keep in row 6 (virtual02). Empty when nothing was picked.
    /// </summary>
    public static class PopUpModel
    {
        public static string column00;
        public static string column25;
        public static string virtual02;
    }
}
