/*
 * Holds an integer ID with a display Name and an optional second name; NameII stays null when the
 * two-argument constructor is used.
 */
namespace ZENNOBEX.Common
{
    //下拉框选项
    public class ComboBoxList
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameII { get; set; }

        public ComboBoxList(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public ComboBoxList(int id, string name, string nameII) : this(id, name)
        {
            NameII = nameII;
        }
    }
}
