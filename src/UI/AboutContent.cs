/*
 * Holds fixed English text for an about and help screen: a short title and one long body made from
 * string literals. The body has sections for a disclaimer, intended use, license terms and support
 * contact. Its line breaks are mostly carriage-return and line-feed pairs, with doubled pairs
 * making the blank lines between sections.
 */
using System;

namespace LorviVan.UI
{
    /// <summary>
    /// Static and holding only constant data, so no instance exists and nothing here changes at run
    /// time.
    /// </summary>
    internal static class AboutContent
    {
        /// <summary>
        /// As a const, the title is copied into any code that reads it when that code is compiled,
        /// so a changed value only appears after that code is rebuilt.
        /// </summary>
        internal const string Title = "About / Help";

        /// <summary>
        /// The compiler joins the adjacent literals into one string. As static readonly it is
        /// assigned once when the class is initialized and cannot be reassigned. The section
        /// headings contain non-ASCII symbols, which show correctly only in a display font that has
        /// those glyphs.
        /// </summary>
        internal static readonly string Body =


        "Title: LorviVan\r\n" +
        "Author: Alex Morgan, Lumen Path Studio\r\n" +
        "Version: 2.0.3\n\r\n" +
        
        "ABOUT THIS APPLICATION\r\n\r\n" +

        "⚠ DYSTOPIAN DISCLAIMER — What This Application Is Not\r\n\r\n" +
        "This application is not a fortune-telling device, predictive oracle, psychological diagnosis tool, or authority over personal destiny.\r\n" +
        "It does not replace lived experience, disciplined study, ethical responsibility, or inner work.\r\n\r\n" +
        "No card, symbol, calculation, or interface here tells anyone what will happen or what must be done.\r\n" +
        "Nothing in this application grants status, rank, certification, initiation, or title within any tradition, lineage, or course by default.\r\n\r\n" +
        "This software does not claim truth — it offers structure.\r\n\r\n" +

        "✨ UTOPIAN EXCLAIMER — What This Application Is Meant to Be\r\n\r\n" +
        "This application is a symbolic instrument — a mirror designed to help explore patterns of thought, emotion, speech, and action through Tarot, elemental dynamics, and archetypal relationships.\r\n\r\n" +
        "Used correctly, it supports:\r\n" +
        "- Conscious self-observation\r\n" +
        "- Archetypal literacy\r\n" +
        "- Integration of inner forces through structured reflection\r\n" +
        "- Practical engagement with Tarot as a living system, not a superstition\r\n\r\n" +
        "Its true value emerges when used in parallel with disciplined study, reflection, and practice — especially within the context of Tarot Mastery – Lumen Path Studio.\r\n\r\n" +
        "This tool does not walk the path for the practitioner.\r\n" +
        "It sharpens awareness so the path may be walked with clarity.\r\n\r\n" +

        "📜 LICENSE & USE\r\n" +
        "This application is provided freely, with a single-donation model.\r\n\r\n" +
        "- The donation grants use of the compiled executable only\r\n" +
        "- No ownership of source code, logic, or underlying systems is transferred\r\n" +
        "- The application may be used privately and without restriction for personal work\r\n" +
        "- Redistribution, resale, or repackaging of the code or executable is not permitted\r\n\r\n" +
        "Acquiring this application does not automatically grant:\r\n" +
        "- Access to any course\r\n" +
        "- Enrollment in Tarot Practitioner & Mastery\r\n" +
        "- Certification, title, or completion status\r\n" +
        "- Any claim of affiliation beyond use of this tool\r\n\r\n" +
        "This application is a companion instrument, not a credential.\r\n\r\n" +

        "🌐 SUPPORT & CONTACT\r\n" +
        "This application is part of the Tarot Mastery ecosystem within Lumen Path Studio.\r\n\r\n" +
        "For inquiries, support, or clarification:\r\n" +
        "info@lumenpath.example\r\n" +
        "https://lumenpath.example\r\n";
    }
}
