/*
 * One chat group from the group list: its number, name and owner's number.
 */
namespace QQCollect.src.entity
{
    public class Qun
    {
        public string Gc { get; set; }

        public string Gn { get; set; }

        public string Owner { get; set; }
    }
}
