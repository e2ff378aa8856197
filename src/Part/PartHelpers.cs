/*
 * Turns brand names into hyphen tokens and back; null stays null.
 */
namespace Renrilix.Models.Part
{
	public static class PartHelpers
	{
		public static string CorrectBrandName(this string brandName)
		{
			return brandName
				?.Replace("/", "-")
				.Replace("&", "-b-")
				.Replace(".", "-t-")
				.Replace("+", "-a-")
				.Replace("!", "-a-")
				.Replace(" ", "-p-");
		}

		/// <summary>
		/// A single "-" is decoded last so the token hyphens are consumed first. As a result "!"
		/// comes back as "+" and an original "-" comes back as "/".
		/// </summary>
		public static string OriginalBrandName(this string urlBrandName)
		{
			return urlBrandName
				?.Replace("-p-", " ")
				.Replace("-a-", "+")
				.Replace("-b-", "&")
				.Replace("-t-", ".")
				.Replace("-", "/");
		}
	}

}
