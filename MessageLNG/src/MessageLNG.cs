/*
 * Holds the program's fixed user-facing text as public string constants in one place, so message
 * wording is read from here rather than typed at each use.
 */
using System;

namespace MessageLNG
{
    public class MessageLNG
    {

        
        public const String GenericTitle = "Clean My Space (CmS)";
        /// <summary>
        /// The "\n" splits the message over two lines, putting the allowed-character list on its
        /// own line.
        /// </summary>
        public const String Bad_Char = "Bad Char!\nAllowed: a-z A-Z 0-9 . |";
        public const String YouSure = "Are you sure?";
        public const String DialogRestart = "Restart for the changes to take effect?";
        public const String DialogLaunch = "Launch Clean My Space?";
        public const String NewProfileAlreadyExists = "This profile already exists";
        public const String RemoveProfileError = "Impossible to remove profile!";
        public const String UnableRemoveProfile = "Can't delete the only profile available!";
        public const String MenuItem = "Select Profile!";
        /// <summary>
        /// The trailing space lets a profile name be appended directly, e.g. "Active Profile:
        /// Work".
        /// </summary>
        public const String ActiveProfileBalloon = "Active Profile: ";
        public const String ThreadAlive = "Files moving in progress, Please wait!";
        /// <summary>
        /// Ends in ": " so the file name can be appended after it.
        /// </summary>
        public const String ThreadMoveError = "Can't move file: ";


    }
}
