/*
 * A named menu group holding its MenuItem array; plain data, no logic.
 */
namespace EOEntity
{
    //主窗口菜单组
    public class MenuGroup
    {
        public string GroupID { get; set; }
        public string GroupName { get; set; }
        public MenuItem[] MenuItems { get; set; }
    }
}
