/*
 * Signature for progress notifications carrying the standard ProgressChangedEventArgs.
 */
using System.ComponentModel;
namespace KReaValidationResultat
{
	public delegate void ProgressChangedEventHandler(object sender, ProgressChangedEventArgs e);
}
