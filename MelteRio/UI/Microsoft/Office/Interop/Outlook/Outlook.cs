/*
 * Declares the Outlook COM interfaces needed to compose a mail message, namely subject, HTML body,
 * recipients and attachments, and to show it. A caller holds a _MailItem, sets its text
 * properties, reads its Recipients and Attachments collections and adds entries to them, then
 * calls Display. Every accessor repeats its DispId on both get and set and passes strings as BSTR
 * so that COM dispatch finds the right member.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interop type, compiled into the Outlook stand-in (stubs/Outlook), which implements it. The
    /// Guid and DispIds must match the Outlook type library or late-bound calls fail, and only the
    /// members used here are declared.
    /// </summary>
    [ComImport, Guid("00063034-0000-0000-C000-000000000046")]
    public interface _MailItem
    {
        /// <summary>
        /// Both accessors carry the same DispId as the property, so reading and writing the subject
        /// reach the same COM member.
        /// </summary>
        [DispId(55)]
        string Subject { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(55)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(55)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Modal is a VARIANT marked Optional, so C# callers may leave it out and the argument is
        /// then sent as missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61606)]
        void Display([In, Optional, MarshalAs(UnmanagedType.Struct)] object Modal);

        /// <summary>
        /// Like Subject, the HTML body is passed as a BSTR in both directions.
        /// </summary>
        [DispId(62468)]
        string HTMLBody { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(62468)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(62468)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The property is get-only, so recipients are changed through the returned collection's
        /// Add and not by assigning a new collection.
        /// </summary>
        [DispId(63508)]
        Recipients Recipients { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(63508)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The property is get-only like Recipients, so files are attached through the returned
        /// collection's Add.
        /// </summary>
        [DispId(63509)]
        Attachments Attachments { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(63509)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// No members are declared, so callers can only keep or release the Attachment that Add
    /// returns.
    /// </summary>
    [ComImport, Guid("00063042-0000-0000-C000-000000000046")]
    public interface Attachment
    {
    }

    /// <summary>
    /// Only Add is declared, and enumeration comes through IEnumerable.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("0006303C-0000-0000-C000-000000000046")]
    public interface Attachments : IEnumerable
    {
        /// <summary>
        /// Source is a VARIANT, and the three trailing arguments are Optional, so Add can be called
        /// with the source alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attachment Add([In, MarshalAs(UnmanagedType.Struct)] object Source, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Position, [In, Optional, MarshalAs(UnmanagedType.Struct)] object DisplayName);
    }

    /// <summary>
    /// The values are not in declaration order, and because olMailItem is 0, default(OlItemType) is
    /// olMailItem.
    /// </summary>
    public enum OlItemType
    {
        olAppointmentItem = 1,
        olContactItem = 2,
        olDistributionListItem = 7,
        olJournalItem = 4,
        olMailItem = 0,
        olMobileItemMMS = 12,
        olMobileItemSMS = 11,
        olNoteItem = 5,
        olPostItem = 6,
        olTaskItem = 3
    }

    [ComImport, DefaultMember("Item"), Guid("0006303B-0000-0000-C000-000000000046")]
    public interface Recipients : IEnumerable
    {
        /// <summary>
        /// Add takes one string and returns the new Recipient, on which Resolve can then be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recipient Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    [ComImport, Guid("00063045-0000-0000-C000-000000000046")]
    public interface Recipient
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(113)]
        bool Resolve();
    }
}
