namespace TortaVo
{
    public partial class MainView
    {
        /// <summary>
        /// Owns the Command and StyleManager components created during initialization.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
