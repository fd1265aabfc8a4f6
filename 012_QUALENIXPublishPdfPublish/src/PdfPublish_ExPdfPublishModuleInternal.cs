/*
 * Defines two flag enumerations of sticky-note states for PDF publishing: one for marked or
 * unmarked, and one for the review outcome.
 */
using System;

namespace QUALENIX.Publish.PdfPublish
{
    using OdInt32 = System.Int32;

    /************************************************************************/
    /* OdPdfPublish_StickyNotes_StickyNoteMarkedStates enumeration wrapper. */
    /************************************************************************/
    [Flags]
    public enum OdPdfPublish_StickyNotes_StickyNoteMarkedStates
    {
      /// <summary>
      /// Because this member is zero, it is the default value of any field of this type that has
      /// not been set.
      /// </summary>
      kMarkedState = 0x00000000,
      kUnmarkedState = 0x00000001
    }

    /************************************************************************/
    /* OdPdfPublish_StickyNotes_StickyNoteReviewStates enumeration wrapper. */
    /************************************************************************/
    [Flags]
    public enum OdPdfPublish_StickyNotes_StickyNoteReviewStates
    {
      kNone = 0x00000000,
      kAccepted = 0x00000001,
      kRejected = 0x00000002,
      /// <summary>
      /// Since 3 equals 1 | 2, a kCancelled value also passes HasFlag for kAccepted and kRejected,
      /// so these members are told apart by equality.
      /// </summary>
      kCancelled = 0x00000003,
      kCompleted = 0x00000004
    }
}
