/*
 * Names Outlook's default folder kinds by their fixed numeric codes; the values are sparse, with
 * gaps such as 7, 8 and 24, and no member equals 0, so default(OlDefaultFolders) has no name.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
  public enum OlDefaultFolders
  {
    olFolderDeletedItems = 3,
    olFolderOutbox = 4,
    olFolderSentMail = 5,
    olFolderInbox = 6,
    olFolderCalendar = 9,
    olFolderContacts = 10,
    olFolderJournal = 11,
    olFolderNotes = 12,
    olFolderTasks = 13,
    olFolderDrafts = 16,
    olPublicFoldersAllPublicFolders = 18,
    olFolderConflicts = 19,
    olFolderSyncIssues = 20,
    olFolderLocalFailures = 21,
    olFolderServerFailures = 22,
    olFolderJunk = 23,
    olFolderRssFeeds = 25,
    olFolderToDo = 28,
    olFolderManagedEmail = 29,
    olFolderSuggestedContacts = 30,
  }
}
