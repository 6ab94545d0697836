namespace QuateTia.Screenpresso {
	/// <summary>
	/// Interface languages. English has no case in the Resources2 switches: it is the default
	/// branch of every text. The others are the languages the switches name.
	/// </summary>
	public enum Languages {
		English,
		French,
		German,
		Spanish,
		Italian,
		Dutch,
		Portuguese,
		Brazilian,
		Russian,
		Polish,
		Czech,
		Hungarian,
		Swedish,
		Danish,
		Norwegian,
		Turkish,
		Japanese,
		Korean,
		Chinese,
		ChineseTrad,
		Vietnamese,
		Arabic,
		Georgian,
		Ukrainian
	}
}
