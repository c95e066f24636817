/*
 * Declares a two-value enum where OUTSIDE is 0 and therefore the default value, and INSIDE is 1.
 */
namespace ResizeImages {
	enum ProcessType {
		OUTSIDE,
		INSIDE
	}
}
