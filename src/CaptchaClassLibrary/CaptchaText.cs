using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace CaptchaClassLibrary
{
    /// <summary>
    /// Draws a captcha text on a bitmap of the given size, in the given font family, with a
    /// little noise so that it reads as a captcha and not as plain text.
    /// </summary>
    public class CaptchaText : IDisposable
    {
        private static readonly Random random = new Random();

        public Bitmap Image { get; private set; }

        public CaptchaText(string text, int width, int height, string familyName)
        {
            Image = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(Image))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                graphics.Clear(Color.White);

                // The largest font size at which the whole text still fits the bitmap.
                float fontSize = height;
                Font font = new Font(familyName, fontSize, FontStyle.Bold, GraphicsUnit.Pixel);
                SizeF size = graphics.MeasureString(text, font);
                while (fontSize > 6 && (size.Width > width || size.Height > height))
                {
                    font.Dispose();
                    fontSize--;
                    font = new Font(familyName, fontSize, FontStyle.Bold, GraphicsUnit.Pixel);
                    size = graphics.MeasureString(text, font);
                }

                lock (random)
                {
                    using (Pen pen = new Pen(Color.LightGray))
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            graphics.DrawLine(pen, random.Next(width), random.Next(height), random.Next(width), random.Next(height));
                        }
                    }

                    using (Brush brush = new SolidBrush(Color.DarkSlateGray))
                    {
                        graphics.DrawString(text, font, brush, (width - size.Width) / 2, (height - size.Height) / 2);
                    }

                    for (int i = 0; i < width * height / 30; i++)
                    {
                        Image.SetPixel(random.Next(width), random.Next(height), Color.Gray);
                    }
                }
                font.Dispose();
            }
        }

        public void Dispose()
        {
            Image.Dispose();
        }
    }
}
