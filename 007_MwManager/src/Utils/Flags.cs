using System;

namespace MwManager.Utils
{
    public enum ConnectionModes : int { UNSET, ONLINE, OFFLINE };

    /// <summary>
    /// Each group has its own bit so groups can be combined with OR and tested with AND.
    /// </summary>
    [Flags]
    public enum SavingParamGroups : int
    {
        EMPTY = 0,								// nic nie wyslano
        USER = 1 << 0,					// dane uzytkownika	
        FABRIC_KALIBRACYJNE = 1 << 1,					// dane fabryczne
        FABRIC_LEGALIZOWANA = 1 << 2,					// dane fabryczne
        FABRIC_LINIOWOSC = 1 << 3,					// dane fabryczne
        FABRIC_WAŻENIA_PRZETWORNIKA = 1 << 4,					// dane fabryczne
        FABRIC_WSP_KALIB = 1 << 5,					// dane fabryczne
        FABRIC_MASA_STARTOWA = 1 << 6,					// dane fabryczne
        FABRIC_GCOR = 1 << 7,					// dane fabryczne
        KOMUNIKACYJNE = 1 << 8,// parametry komunikacyjne
        IO_FUNKCJE = 1 << 9, // przypisania In i Out urządzenia
        DOWAZANIE = 1 << 10,		// parametry dowazania
        DOZOWANIE = 1 << 11,
        DYNAMICZNE = 1 << 12,
        FABRIC_PARABOLA = 1 << 13,					// dane fabryczne
        FABRIC_FILTR_STATYCZNY=1<<14,					// dane fabryczne
        /// <summary>
        /// Sum of bits 0 to 14, i.e. 0x7FFF = 32767; a new group needs its bit added here.
        /// </summary>
        ALL = (1 << 0) + (1 << 1) + (1 << 2) + (1 << 3) + (1 << 4) + (1 << 5) + (1 << 6)
            + (1 << 7) + (1 << 8) + (1 << 9) + (1 << 10) + (1 << 11) + (1 << 12) + (1 << 13) + (1 << 14)
    };


	[Flags]
	public enum Inputs : int { IN_NONE = 0,
		IN_1 = 1 << 0, IN_2 = 1 << 1, IN_3 = 1 << 2, IN_4 = 1 << 3, IN_5 = 1 << 4, IN_6 = 1 << 5 };
	[Flags]
    public enum Outputs : int { OUT_NONE = 0,
		OUT_1 = 1 << 0, OUT_2 = 1 << 1, OUT_3 = 1 << 2, OUT_4 = 1 << 3, OUT_5 = 1 << 4, OUT_6 = 1 << 5, OUT_7 = 1 << 6, OUT_8 = 1 << 7 };


    [Flags]
    public enum ParamGroup
    {
        EMPTY = 0,								// nic nie wyslano
        USER = 1,					// dane uzytkownika	
        FABRIC = 2,					// dane fabryczne
        LINEARITY = 4,					// dane fabryczne
        COMMUNICATION = 8,// parametry komunikacyjne
        INOUTFUNCTIONS = 16, // przypisania In i Out urządzenia
        LANDRYNKI = 32,
        DYNAMICZNE = 64,
        COMBO4IN1 = 128,			// parametry dozowania w modelu 4in1 (PUE7-II)
        MULTIADC = 256,			// parametry przetwornika multiADC
        ALIBI = 512,			// parametry do legalizacji alibi
        /// <summary>
        /// Bits 0 to 9 summed give 1023; it must track every group added.
        /// </summary>
        ALL = (1 << 0) + (1 << 1) + (1 << 2) + (1 << 3) + (1 << 4) + (1 << 5) + (1 << 6) + (1 << 7) + (1 << 8) + (1 << 9),
    };
}
