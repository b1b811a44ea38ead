/*
 * Two states, NoNotes = 0 and LengthExceeded = 1, with implicit values.
 */
namespace DorteRel.Pipe.WebApps {
	public enum NoteType {
		NoNotes,
		LengthExceeded
	}
}
