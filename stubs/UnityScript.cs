// A stand-in for UnityScript's runtime: what src/ calls.
namespace UnityScript.Lang;

public class UnityBuiltins
{
	public static int parseInt(float value) => (int)value;
}
