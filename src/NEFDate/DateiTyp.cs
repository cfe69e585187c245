namespace NEFDate
{
	/// <summary>
	/// Aufzählung erlaubter Dateitypen
	/// </summary>
	public enum DateiTyp{	Kein,
		/// <summary>
		/// RAW der Nikon Kameras
		/// </summary>
		NEF,
		/// <summary>
		/// Bilder aus TIFF-Datei abgezogen
		/// </summary>
		TIF,
		/// <summary>
		/// Einfach komprimiertes Datenformat
		/// </summary>
		JPG,
		/// <summary>
		/// RAW von Adobe DNG
		/// </summary>
		DNG};
}
