using System;
using System.Drawing;

namespace AlleTec.Extensions
{
	/// <summary>
	/// Contains extension methods for editable <see cref="Font"/> instances.
	/// </summary>
	public static class FontExtensions
	{
		/// <summary>
		/// Sets the <paramref name="font"/>'s <c>Name</c> to a new one.
		/// This also creates a new instance of <see cref="Font"/> and returns it.
		/// </summary>
		/// <param name="font"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public static Font SetName(this Font font, string name)
		{
			if(font == null)
				return null;

			// Size, style and unit are carried over, so only the family changes. The caller owns
			// the returned Font and the original is left as it was.
			return new Font(name, font.Size, font.Style, font.Unit);
		}

		/// <summary>
		/// Sets the <paramref name="font"/>'s <c>Style</c> to bold.
		/// This also creates a new instance of <see cref="Font"/> and returns it.
		/// </summary>
		/// <param name="font"></param>
		/// <returns></returns>
		public static Font SetBold(this Font font)
		{
			if(font == null)
				return null;

			// The flag is OR-ed in, so existing italic, underline or strikeout styles are kept,
			// and calling this twice has no further effect.
			return new Font(font, font.Style | FontStyle.Bold);
		}

		/// <summary>
		/// Sets the <paramref name="font"/>'s <c>Style</c> to italic.
		/// This also creates a new instance of <see cref="Font"/> and returns it.
		/// </summary>
		/// <param name="font"></param>
		/// <returns></returns>
		public static Font SetItalic(this Font font)
		{
			if(font == null)
				return null;

			return new Font(font, font.Style | FontStyle.Italic);
		}

		/// <summary>
		/// Sets the <paramref name="font"/>'s <c>Style</c> to striketrough.
		/// This also creates a new instance of <see cref="Font"/> and returns it.
		/// </summary>
		/// <param name="font"></param>
		/// <returns></returns>
		public static Font SetStrikeout(this Font font)
		{
			if(font == null)
				return null;

			return new Font(font, font.Style | FontStyle.Strikeout);
		}

		/// <summary>
		/// Sets the <paramref name="font"/>'s <c>Style</c> to underline.
		/// This also creates a new instance of <see cref="Font"/> and returns it.
		/// </summary>
		/// <param name="font"></param>
		/// <returns></returns>
		public static Font SetUnderline(this Font font)
		{
			if(font == null)
				return null;

			return new Font(font, font.Style | FontStyle.Underline);
		}

		/// <summary>
		/// Resets the <paramref name="font"/>'s <c>Style</c> to its regular value.
		/// This also creates a new instance of <see cref="Font"/> and returns it.
		/// </summary>
		/// <param name="font"></param>
		/// <returns></returns>
		public static Font SetRegular(this Font font)
		{
			if(font == null)
				return null;

			// Every style flag is cleared at once, including bold, italic, underline and
			// strikeout.
			return new Font(font, FontStyle.Regular);
		}

		/// <summary>
		/// Sets the <paramref name="font"/>'s <c>Size</c> to a new one.
		/// <c>GraphicsUnit.Point</c> is the default value. This also creates a new instance of <see cref="Font"/> and returns it.
		/// </summary>
		/// <param name="font"></param>
		/// <param name="size"></param>
		/// <returns></returns>
		public static Font SetSize(this Font font, float size, GraphicsUnit unit = GraphicsUnit.Point)
		{
			if(font == null)
				return null;

			// This constructor takes no style, so the returned font is always regular and earlier
			// bold or italic styling is dropped.
			return new Font(font.FontFamily, size, unit);
		}

		/// <summary>
		/// Multiplies <paramref name="font"/>'s <c>Size</c> value
		/// with 1.1 and returns a new instance of <see cref="Font"/>.
		/// </summary>
		/// <param name="font"></param>
		/// <returns></returns>
		public static Font IncreaseSize(this Font font)
		{
			try
			{
				// Uses the default point unit and regular style regardless of the source font.
				// Example: 10pt becomes 11pt.
				return new Font(font.FontFamily, font.Size * (1 + 0.1f));
			}
			catch(NullReferenceException)
			{
				// A null font ends up here and gets a fixed Verdana 9pt replacement instead of
				// null, unlike the Set methods.
				return new Font ("Verdana", 9.0f, FontStyle.Regular, GraphicsUnit.Point);
			}
			catch(Exception)
			{
				// Any other construction failure hands back the same instance, so callers cannot
				// tell from the result whether the size changed.
				return font;
			}
		}

		/// <summary>
		/// Divides <paramref name="font"/>'s <c>Size</c> value
		/// with 1.1 and returns a new instance of <see cref="Font"/>.
		/// </summary>
		/// <param name="font"></param>
		/// <returns></returns>
		public static Font DecreaseSize(this Font font)
		{
			try
			{
				// Dividing by 1.1 reverses IncreaseSize, apart from float rounding. Example: 11pt
				// becomes 10pt. Style and unit are reset as in IncreaseSize.
				return new Font(font.FontFamily, font.Size / (1 + 0.1f));
			}
			catch(NullReferenceException)
			{
				// Same null fallback as IncreaseSize, so a null input gets the same 9pt font back
				// whether the size was meant to grow or shrink.
				return new Font("Verdana", 9.0f, FontStyle.Regular, GraphicsUnit.Point);
			}
			catch(Exception)
			{
				return font;
			}
		}
	}
}
