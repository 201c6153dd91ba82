namespace MwManager.Parameters
{
	/// <summary>
	/// Linearity point: prog on the raw scale, odchylka in displayed units.
	/// </summary>
	public struct Linear
	{
		public float prog; // wartość(na enckach) nabicia na progu
		public float odchylka; // odchylka (na wskazaniach) nabicia na progu
	}
}
