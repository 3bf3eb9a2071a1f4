namespace VetGUI
{
	/// <summary>
	/// Result of an options dialog; the names and values of VetConf.CONFIG_RESULT.
	/// </summary>
	public enum OptionsRC : uint
	{
		CONFIG_INCOMPLETE = 0,
		CONFIG_COMPLETE_SILENTLY,
		CONFIG_DISPLAY_MESSAGE,
		CONFIG_PROMPT_RESTART,
		CONFIG_FORCE_RESTART,
		CONFIG_RESTART_NO_PROMPT
	}
}
