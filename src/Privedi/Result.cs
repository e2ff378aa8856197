namespace Renrilix.Models.Privedi
{
	public enum Result
	{
		/// <summary>
		/// всё ок
		/// </summary>
		Ok = 0 ,
		/// <summary>
		/// Ok = 0 and Error = 1 are fixed explicitly.
		/// </summary>
		Error = 1
	}
}
