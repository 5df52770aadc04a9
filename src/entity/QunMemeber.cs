/*
 * One group member as the member search returns it. Role: 0 owner, 1 admin, 2 member. G: 0 male,
 * 1 female, anything else unknown. JoinTime and LastSpeakTime are unix seconds; Qage is in years.
 */
namespace QQCollect.src.entity
{
    public class QunMemeber
    {
        public string QqNum { get; set; }

        public int Role { get; set; }

        public int G { get; set; }

        public int JoinTime { get; set; }

        public int LastSpeakTime { get; set; }

        public int Qage { get; set; }

        public string Nick { get; set; }

        public string Card { get; set; }

        public QunLevel QunLevel { get; set; }
    }
}
