using System;

namespace PrineTra
{
	/// <summary>
	/// Notice with a title and date.
	/// </summary>
	public class News
	{
		/// <summary>
		/// Used as list text (NewsListActivity).
		/// </summary>
		public override string ToString()
		{
			return Titulo;
		}

		public int Id { get; set; }

		public DateTime Data { get; set; }

		public string Titulo { get; set; }

		public string Descricao { get; set; }
	}
}
