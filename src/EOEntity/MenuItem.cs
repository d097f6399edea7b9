/*
 * Plain menu item data: ID, name, listed roles, a rights flag and a Cancel string.
 */
namespace EOEntity
{
    //主窗口菜单项
    public class MenuItem
    {
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string[] IncludedRole { get; set; }
        public bool FunctionRight { get; set; }
        public string Cancel { get; set; }
    }
}
