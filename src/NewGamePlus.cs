/*
 * Tracks New Game Plus through two ints in the SlotManager cloud store: a playthrough counter and
 * an availability flag stored as 1 or 0. CreateNewGamePlus bumps the counter, clears availability
 * and calls DatabaseWrapper to clear level finished status. The counter also drives IsNewGamePlus
 * and the label from GetDescription.
 */
using System;
public static class NewGamePlus
{
     public static int Count
    {
        get
        {
            return SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_NEWGAME_PLUS_COUNTER, 0);
        }

        private set
        {
            SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_NEWGAME_PLUS_COUNTER, value);
        }
    }

    public static bool IsAvailable
    {
        get
        {
            return SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_NEWGAME_PLUS_AVAILABLE, 0) >= 1;
        }

        private set
        {
            SlotManager.SetIntToCloud(PlayerPrefsDefs.KEY_NEWGAME_PLUS_AVAILABLE, value ? 1 : 0);
        }
    }

    public static bool IsNewGamePlus()
    {
        return Count > 0;
    }

    public static void ResetNewGamePlus()
    {
        Count = 0;
        SetAvailable(false);
    }

    public static void CreateNewGamePlus()
    {
        // Reads the stored counter and writes it back plus one.
        ++Count;
        SetAvailable(false);
        DatabaseWrapper.ClearFinishedStatusForAllLevels();
    }

    public static void SetAvailable(bool inAvailable)
    {
        IsAvailable = inAvailable;
    }

    public static string GetDescription()
    {
        var count = Count;
        if (count == 0)
        {
            return String.Empty;
        }
        else if (count == 1)
        {
            return "NG+";
        }
        else
        {
            // A count of 3 gives "NG+(3)". Zero gives an empty label and 1 gives plain "NG+".
            return "NG+(" + count + ")";
        }
    }
}
