namespace Dorriria.IO
{
    /// <summary>
    /// The Dorriria.IO.LevelsManager class enables you to get and set various aspects of the Dorriria Level Manager,
    /// including the hidden property of levels.
    /// </summary>
    public sealed partial class LevelsManager
    {
        /// <summary>
        /// Private so the class is used only through its static members; no instance is ever
        /// created here.
        /// </summary>
        private LevelsManager()
        {
        }

        /// <summary>
        /// Refreshes the Levels Manager, based on the current level hidden property.
        /// </summary>
        public static void RefreshLevelsManager()
        {
            Module1.UpdateLevelsManager();
        }

        /// <summary>
        /// Determines whether a specified level is visible within Dorriria.
        /// </summary>
        /// <param name="LevelNumber">Level number. Range: 1-2,147,483,647.</param>
        /// <returns>Returns True if the specified level is visible. Returns False if the level specified is hidden.</returns>
        public static bool IsLevelVisible(int LevelNumber)
        {
            bool returnValue;
            // Any int passes the upper comparison, so only the lower bound can reject input: zero
            // and negative numbers return false without asking the host. The & evaluates both
            // sides, which has no side effect here.
            if ((LevelNumber >= 1) & (LevelNumber <= 4294967295L))
            {
                returnValue = Module1.is_level_visible(LevelNumber);
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Makes all levels with a specified name either visible or hidden within Dorriria. 
        /// </summary>
        /// <param name="LevelName">The name of the levels to be set.</param>
        /// <param name="Visible">Visible (true) or hidden (false) level display state.</param>
        /// <returns>Returns the number of levels that match the name given. Usually used to determine if a level was found.</returns>
        public static int SetLevelsVisible(string LevelName, bool Visible)
        {
            int returnValue;
            int i;
            int[] GoodLevelNumbers = null;
            int[] ReturnLevelNumbers = null;

            // The returned count is the number of name matches, taken before any visibility
            // change. The result of each SetLevelVisible call is not checked, so a return of 3
            // means three matching levels, not three levels changed.
            GoodLevelNumbers = GetLevelNumbersByName(LevelName);
            ReturnLevelNumbers = GoodLevelNumbers;

            // This loop does not refresh the Levels Manager; call RefreshLevelsManager once the
            // changes are made.
            for (i = 0; i < GoodLevelNumbers.Length; i++)
            {
                SetLevelVisible(GoodLevelNumbers[i], Visible);
            }

            returnValue = ReturnLevelNumbers.Length;
            return returnValue;
        }

        /// <summary>
        /// Returns all active level numbers that have names.
        /// </summary>
        /// <returns>Returns an array of level numbers.</returns>
        public static int[] GetLevelNumbersWithNames()
        {
            int[] returnValue;
            int i;
            int[] AllLevels = null;
            bool[] GoodLevelsMask = null;
            int[] GoodLevelNumbers = null;
            int GoodLevel = 0;


            // Starts as an empty array, so a drawing with no named levels returns a zero-length
            // result, never null.
            GoodLevelNumbers = new int[] { };
            GoodLevel = 0;
            AllLevels = GetActiveLevelNumbers();     // gets all levels with active numbers
            GoodLevelsMask = new bool[AllLevels.Length];     // allocate storage space for space for bool mask

            // this loop checks every level number's name
            // if the name exists and is not blank, mask the level as good and add 1 to GoodLevel
            for (i = 0; i < AllLevels.Length; i++)
            {
                // GetLevelName is called once per level, and the mask keeps its answer so the
                // second pass does not ask again. Null and empty names count as unnamed, but a
                // name made only of spaces counts as named.
                if (!string.IsNullOrEmpty(GetLevelName(AllLevels[i])))
                {
                    GoodLevelsMask[i] = true;
                    GoodLevel += 1;
                }
                else
                {
                    GoodLevelsMask[i] = false;
                }
            }

            // if there are good levels found, allocate the return array and add the good levels
            if (GoodLevel > 0)
            {
                // The first pass sized the array exactly, so k ends equal to GoodLevel. Order
                // follows AllLevels: for levels {1, 5, 9} named "", "Rough" and null, the result
                // is {5}.
                var tempForLoop2 = GoodLevel;
                int k = 0;
                GoodLevelNumbers = new int[tempForLoop2];
                var tempForLoop3 = AllLevels.Length;
                for (i = 0; i < tempForLoop3; i++)
                {
                    if (GoodLevelsMask[i])
                    {
                        GoodLevelNumbers[k] = AllLevels[i];
                        k += 1;
                    }
                }
            }

            returnValue = GoodLevelNumbers;
            return returnValue;
        }

        /// <summary>
        /// Searchs for and deletes all levels matching the specified name.
        /// </summary>
        /// <param name="levelName">Dorriria level name to search and destroy.</param>
        /// <returns>The number of levels deleted (0 or more), or -1 if the name is empty.</returns>
        public static int DeleteLevels(string levelName)
        {
            int returnValue;
            // -1 marks a null, empty or whitespace name, so callers can tell it from 0. A 0 means
            // a valid name with no matching level, or no delete that succeeded.
            if (string.IsNullOrWhiteSpace(levelName))
            {
                returnValue = -1;
            }
            else
            {
                int i;
                int[] LevelNumbersToDelete = null;
                int TotalLevelsDeleted = 0;

                TotalLevelsDeleted = 0;

                // All numbers are collected before any deletion, so removing levels does not
                // disturb the list being walked.
                LevelNumbersToDelete = GetLevelNumbersByName(levelName);
                for (i = 0; i < LevelNumbersToDelete.Length; i++)
                {
                    // Only deletes that report success are counted: 3 matches with one failed
                    // delete return 2.
                    if (DeleteLevel(LevelNumbersToDelete[i])) TotalLevelsDeleted += 1;
                }
                returnValue = TotalLevelsDeleted;
            }

            return returnValue;
        }

        /// <summary>
        /// Makes a level either visible or hidden within Dorriria.
        /// </summary>
        /// <param name="LevelNumber">Level number.</param>
        /// <param name="Visible">Visible (true) or hidden (false) level display state.</param>
        /// <returns>Returns True if the level display state was set.</returns>
        public static bool SetLevelVisible(int LevelNumber, bool Visible)
        {
            return Module1.set_level_visible(LevelNumber, Visible);
        }

        /// <summary>
        /// Returns the name of a level.
        /// </summary>
        /// <param name="LevelNumber">Level number.</param>
        /// <returns>The level's name, empty when the level has none.</returns>
        public static unsafe string GetLevelName(int LevelNumber)
        {
            char* LevelName = stackalloc char[256];

            Module1.get_level_name(LevelNumber, LevelName, 256);
            return new string(LevelName);
        }

        /// <summary>
        /// Returns all active level numbers: the levels in use in the part.
        /// </summary>
        /// <returns>Returns an array of level numbers, in ascending order.</returns>
        public static unsafe int[] GetActiveLevelNumbers()
        {
            // The first call, with no array, only counts the levels.
            int[] LevelNumbers = new int[Module1.get_active_levels(null)];

            fixed (int* Numbers = LevelNumbers)
            {
                Module1.get_active_levels(Numbers);
            }
            return LevelNumbers;
        }

        /// <summary>
        /// Returns the numbers of all active levels with a specified name.
        /// </summary>
        /// <param name="LevelName">The name of the levels to find.</param>
        /// <returns>Returns an array of level numbers, empty when no level has the name.</returns>
        public static int[] GetLevelNumbersByName(string LevelName)
        {
            System.Collections.Generic.List<int> LevelNumbers = new System.Collections.Generic.List<int>();

            foreach (int LevelNumber in GetActiveLevelNumbers())
            {
                if (GetLevelName(LevelNumber) == LevelName)
                {
                    LevelNumbers.Add(LevelNumber);
                }
            }
            return LevelNumbers.ToArray();
        }

        /// <summary>
        /// Deletes a level.
        /// </summary>
        /// <param name="LevelNumber">Level number.</param>
        /// <returns>Returns True if the level was deleted.</returns>
        public static bool DeleteLevel(int LevelNumber)
        {
            return Module1.delete_level(LevelNumber);
        }
    }
}
