/*
 * A member's activity level in the group and the points behind it.
 */
namespace QQCollect.src.entity
{
    public class QunLevel
    {
        public QunLevel(int level, int point)
        {
            this.Level = level;
            this.Point = point;
        }

        public int Level { get; private set; }

        public int Point { get; private set; }
    }
}
