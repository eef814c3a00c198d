/*
 * Builds a fixed-size button for picking a module: it looks up a picture file for the module id,
 * falls back to a built-in configuration icon when the lookup returns an empty path, shrinks the
 * picture to fit 150×150 and centres it above a bottom-aligned caption. The caption is the given
 * text or, if that is null, the module name looked up by id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dt_ict_tool.Properties;

class Button_for_Interface_Selection : Button
{
    uint max_image_width = 150;
    uint max_image_height = 150;
    public Button_for_Interface_Selection(uint? module_id, String text, Object tag_rechts_sub)
    {
        this.Size = new Size(174, 174);
        this.Location = new Point(2, 2);

        String imagePath;
        Image tmpImage = Resources.ICON_Configuaration_480_480;
            // A null module_id reaches the lookups as 0, because Convert.ToUInt32 returns 0 for a
            // null object.
            imagePath = DELIB_UTILITIES.GetProductPictureFileNameWithEnvPath(Convert.ToUInt32(module_id));
            Image image;
            if(imagePath != "")
            {  
                image = Image.FromFile(imagePath);
            }
            else
            {
                image = tmpImage;
    }
 
            if (text != null)
            {
                this.Text = text;
            }
            else
            {
                this.Text = DELIB_UTILITIES.GetModuleNameByID(Convert.ToUInt32(module_id));
            }
            image = resizeImage(image, GetCorrectImageRatioSize(image));
    
        this.Image = image;
        this.ImageAlign = ContentAlignment.MiddleCenter; // Setzt dieses Bild in die Mitte diesen Buttons
        this.Padding = new Padding(3, 3, 3, 3);
        this.TextAlign = ContentAlignment.BottomCenter;
        this.Font = new Font("Roboto", 11);
        this.BackColor = SystemColors.Control; // Standardgrau
        this.Tag = tag_rechts_sub;

        DT_DebugLog.DebugWriteLine("module_id = " + module_id + ", module_name = " + this.Text + ", tag_rechts_sub = " + tag_rechts_sub + ", imagePath = " + imagePath);
    }
    Size GetCorrectImageRatioSize(Image image)
    {
        Size size;
        // The comparison is strict, so a picture exactly 150 pixels wide or high still goes
        // through the shrinking loop.
        if (image.Width < max_image_width && image.Height < max_image_height)
        {
            size = new Size(image.Width, image.Height);
        }
        else
        {
         int width = image.Width;
        int height = image.Height;
         int steps_x = image.Width / 10;
         int steps_y = image.Height / 10;
         // Each pass removes a tenth of the original size and so keeps the aspect ratio. For
         // example, 480×480 takes steps of 48 and stops at 144×144 after seven passes.
         do
         {
             width = width - steps_x;
             height = height - steps_y;
         } while (width > max_image_width || height > max_image_height);
         // This catches an overshoot. For example, 5×2000 has steps of 0 and 200 and ends at 5×0,
         // so exact scaling by 0.075 gives 1×150.
         if (width < steps_x || height < steps_y)
         {
             double scale = Math.Min((double)max_image_width / image.Width, (double)max_image_height / image.Height);
             width = Math.Max(1, (int)(image.Width * scale));
             height = Math.Max(1, (int)(image.Height * scale));
         }
            size = new Size(width, height);

        }
           
        return size;   
    }
    private Image resizeImage(Image imgToResize, Size size)
    {
       return new Bitmap(imgToResize, size);
    }
}
