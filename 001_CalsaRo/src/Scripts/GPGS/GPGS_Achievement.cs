/*
 * Holds compile-time string identifiers for achievements and one leaderboard in a static class, so
 * callers refer to named members instead of repeating the literal identifier strings.
 */
namespace Scripts.GPGS
{
    /// <summary>
    /// Because every member is const, each value is copied into the calling code at compile time,
    /// so changing one means rebuilding every assembly that uses it.
    /// </summary>
    public static class GPGS_Achievement
    {
        public const  string achievement_diet    =    "ACHIEVEMENT_ID_DIET";
        /// <summary>
        /// This entry identifies a leaderboard rather than an achievement, although it sits among
        /// the achievement identifiers.
        /// </summary>
        public const  string leaderboard_star_count    =    "LEADERBOARD_ID_STAR_COUNT";
        public const  string achievement_absolute_taste    =    "ACHIEVEMENT_ID_ABSOLUTE_TASTE";
        public const  string achievement_murder_train    =    "ACHIEVEMENT_ID_MURDER_TRAIN";
        public const  string achievement_sneak    =    "ACHIEVEMENT_ID_SNEAK";
        public const  string achievement_reaper    =    "ACHIEVEMENT_ID_REAPER";
        public const  string achievement_punk_hero    =    "ACHIEVEMENT_ID_PUNK_HERO";
        public const  string achievement_berserker    =    "ACHIEVEMENT_ID_BERSERKER";
        public const  string achievement_dancing_finger    =    "ACHIEVEMENT_ID_DANCING_FINGER";
        public const  string achievement_bulimia    =    "ACHIEVEMENT_ID_BULIMIA";
        public const  string achievement_serial_killer    =    "ACHIEVEMENT_ID_SERIAL_KILLER";
        public const  string achievement_potion_god    =    "ACHIEVEMENT_ID_POTION_GOD";
        public const  string achievement_beginner    =    "ACHIEVEMENT_ID_BEGINNER";
        public const  string achievement_potion_rookie    =    "ACHIEVEMENT_ID_POTION_ROOKIE";
        public const  string achievement_potion_addict    =    "ACHIEVEMENT_ID_POTION_ADDICT";
        public const  string achievement_god_fingers    =    "ACHIEVEMENT_ID_GOD_FINGERS";
        public const  string achievement_flexible_finger    =    "ACHIEVEMENT_ID_FLEXIBLE_FINGER";
        public const  string achievement_tinopener    =    "ACHIEVEMENT_ID_TINOPENER";
    }
}
