namespace Infragistics.Controls.Theming.Implementation
{
	/// <summary>
	/// Specifies the base theme of a control, from which its default colors and sizes are taken.
	/// </summary>
	public enum BaseControlTheme
	{
		/// <summary>
		/// The platform's default look.
		/// </summary>
		Default,

		/// <summary>
		/// The Denali light theme.
		/// </summary>
		DenaliLight,

		/// <summary>
		/// The Material light theme.
		/// </summary>
		MaterialLight,

		/// <summary>
		/// The Slingshot light theme.
		/// </summary>
		SlingshotLight,

		/// <summary>
		/// The Slingshot dark theme.
		/// </summary>
		SlingshotDark,

		/// <summary>
		/// The Reveal light theme.
		/// </summary>
		RevealLight,

		/// <summary>
		/// The Reveal dark theme.
		/// </summary>
		RevealDark
	}
}
