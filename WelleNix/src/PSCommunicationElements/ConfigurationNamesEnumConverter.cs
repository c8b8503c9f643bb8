namespace WelleNix.PSCommunicationElements {
    public static class ConfigurationNamesEnumConverter {
        /// <summary>
        /// converts ConfigurationNamesEnum into a string for usage in a PSSession
        /// </summary>
        /// <param name="enumName"></param>
        /// <returns></returns>
        public static string convertEnumToString(ConfigurationNamesEnum enumName) {
            // Every enum value currently maps to the same name, so the else branch keeps unknown
            // values from yielding an empty string.
            string result = string.Empty;

            if ( enumName == ConfigurationNamesEnum.Exchange) {
                result = ConfigurationNames.Exchange;
            } else {
                
                result = ConfigurationNames.Exchange;
            }

            return result;
        }
    }
}
