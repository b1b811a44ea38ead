namespace Models.Enum
{
    public enum LanguageEnum
    {
        /// <summary>
        /// The values are implicit (ENG = 0 through TUR = 13), so new languages belong at the end
        /// to keep stored numbers.
        /// </summary>
        ENG,  //English
        KOR,  //Korean
        CHI,  //China
        JAP,  //Japan
        SPA,  //Spain
        GER,  //Germany
        POR,  //Portugal
        VIE,  //Vietnam
        FRE,  //French
        RUS,  //Russia
        USR,  //User
        ARA,  //Arabic
        CHT, // Traditional China,Taiwan,Hongkong
        TUR  // Turkish
    }
}
