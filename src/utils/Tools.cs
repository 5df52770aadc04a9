/*
 * Small helpers for paging, unix times, round avatars and the bkn token that the group service
 * asks for with every member request.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QQCollect.src.utils
{
    public class Tools
    {
        /// <summary>
        /// Pages needed to show total items pageSize to a page; 0 items need 0 pages.
        /// </summary>
        public static int conuntTotalPage(int pageSize, int total)
        {
            return (total + pageSize - 1) / pageSize;
        }

        /// <summary>
        /// Unix seconds as a local date.
        /// </summary>
        public static string uxtime(int unixTime)
        {
            return DateTimeOffset.FromUnixTimeSeconds(unixTime).LocalDateTime.ToString("yyyy-MM-dd");
        }

        public static int getTimeStamp()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// Draws the rect part of image into an ellipse that fills a new image of the given size.
        /// </summary>
        public static Image cutEllipse(Image image, Rectangle rect, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (TextureBrush brush = new TextureBrush(image, rect))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                brush.ScaleTransform((float)size.Width / rect.Width, (float)size.Height / rect.Height);
                graphics.FillEllipse(brush, new Rectangle(Point.Empty, size));
            }
            return bitmap;
        }

        /// <summary>
        /// The bkn token from the skey cookie: h = 5381, then h += (h &lt;&lt; 5) + c for each
        /// character, and the low 31 bits as decimal text.
        /// </summary>
        public static string getBkn(string skey)
        {
            int hash = 5381;
            foreach (char c in skey)
            {
                hash += (hash << 5) + c;
            }
            return (hash & 2147483647).ToString();
        }
    }
}
