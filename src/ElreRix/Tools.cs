using System;
using System.IO;
using System.Drawing;
using System.Resources;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;

namespace ElreRix
{
	/// <summary>
	/// Delegate for changed property event.
	/// </summary>
	[ComVisible(false)]
	public delegate void ChangedPropertyHandler(object sender, EventArgs e);

	/// <summary>
	/// General tools for Palladio-axioms.
	/// </summary>
	[ComVisible(false)]
	public class Tools
	{
		/// <summary>
		/// Function reads resource file to stream and deliver image from the stream.
		/// </summary>
		/// <param name="resourceName">Resource name in Palladio-axioms resource file.</param>
		/// <returns>The BitmapImage with image from resource.</returns>
		public static BitmapImage getBitmapImage(string resourceName)
		{
			// create stream
			MemoryStream resourceFileLocalStream = new MemoryStream();

			// Load Resource file.
			ResourceManager rm = ElreRix.Properties.Resources.ResourceManager;

			// Load image from resource file with name resourceName.
			System.Drawing.Image embeddedImage = (System.Drawing.Image)rm.GetObject(resourceName);

			// Save the image to local stream.
			embeddedImage.Save(resourceFileLocalStream, System.Drawing.Imaging.ImageFormat.Png);
			// Only the PNG bytes in the stream are used from here on, so the source image can be
			// released before the BitmapImage is built.
			embeddedImage.Dispose();

			// Prepare the image for showing.
			BitmapImage imageToBeShowed = new BitmapImage();
			// StreamSource must be set between BeginInit and EndInit; setting it after EndInit has
			// no effect on an already initialized image.
			imageToBeShowed.BeginInit();
			// The stream is rewound to the start of the data written by Save.
			resourceFileLocalStream.Position = 0;
			imageToBeShowed.StreamSource = resourceFileLocalStream;
			imageToBeShowed.EndInit();

			// The memory stream is not disposed here, so it lives as long as the returned image
			// holds it.
			return imageToBeShowed;
		}
	}
}
