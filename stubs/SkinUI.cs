/*
 * Stand-in for DotNetSkin.SkinUI, a commercial skinning component that cannot be had here: a plain
 * Component holding the properties that the designer sets. It does no skinning.
 */
namespace DotNetSkin
{
    public class SkinUI : System.ComponentModel.Component
    {
        public bool Active { get; set; }
        public bool Button { get; set; }
        public bool Caption { get; set; }
        public bool CheckBox { get; set; }
        public bool ComboBox { get; set; }
        public bool ContextMenu { get; set; }
        public int DisableTag { get; set; }
        public bool Edit { get; set; }
        public bool GroupBox { get; set; }
        public System.Windows.Forms.ImageList ImageList { get; set; }
        public bool MaiMenu { get; set; }
        public bool Panel { get; set; }
        public bool Progress { get; set; }
        public bool RadioButton { get; set; }
        public bool ScrollBar { get; set; }
        public string SkinFile { get; set; }
        public System.IO.Stream SkinSteam { get; set; }
        public bool Spin { get; set; }
        public bool StatusBar { get; set; }
        public bool SystemMenu { get; set; }
        public bool TabControl { get; set; }
        public string Text { get; set; }
        public bool ToolBar { get; set; }
        public bool TrackBar { get; set; }
    }
}
