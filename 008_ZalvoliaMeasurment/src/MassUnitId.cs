/*
 * Identifies mass units by number; Weight rejects Custom and Undefined as current units, and
 * ParametersMap maps only Gram, Kilogram and Funt.
 */
namespace Zalvolia.Measurment
{
	public enum MassUnitId
	{
        Undefined = 0,
        Kilogram = 1,
        Funt = 2,
        Niuton = 3,
        Gram = 4,
        Tona = 5,
        Uncja = 6,
        Kwintal = 7,
        Karat = 8,
        Gran = 9,
        Custom = 10,
        Tone = 11
	}
}
