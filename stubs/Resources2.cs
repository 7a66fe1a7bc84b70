// Stand-in for the program's hidden button images: blank placeholder images of button icon size.
using System.Drawing;

public static class Resources2
{
	public static Bitmap GetBitmap7()
	{
		return new Bitmap(16, 16);
	}

	public static Bitmap GetBitmap10()
	{
		return new Bitmap(16, 16);
	}

	public static Bitmap GetBitmap14()
	{
		return new Bitmap(16, 16);
	}
}
