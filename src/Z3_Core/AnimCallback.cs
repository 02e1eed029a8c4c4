/*
 * Declares AnimCallback, a delegate type that takes no arguments and returns nothing.
 */
namespace Z3_Core
{
	public delegate void AnimCallback();
}
