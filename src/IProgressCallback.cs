namespace VetGUI
{
	/// <summary>
	/// The owner of a ProgressBarDialog: called once the dialog is displayed, to do the work it shows.
	/// </summary>
	public interface IProgressCallback
	{
		void activate(ProgressBarDialog pbd);
	}
}
