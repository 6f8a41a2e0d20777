/*
 * Captures a TX Text Control document's page layout and the content of its headers and footers,
 * and later reapplies them to a control. Reading records the page unit plus document-level
 * margins, size and orientation at list index 0, and each section's own values at index i. Header
 * and footer content is saved as InternalUnicodeFormat byte streams, with null marking an item
 * connected to the previous section. Writing first strips every header and footer from the
 * target's sections and then rebuilds them from the stored lists. The constructor reads at once,
 * and each further read call appends to the same lists rather than replacing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TXTextControl;

using JalvoRio;

namespace JalvoRio
{
    /// <summary>
    /// Holds one layout snapshot, taken when the instance is constructed, that
    /// WriteDocLayoutHeaderFooter can replay onto a control.
    /// </summary>
    public class DocLayoutHeaderFooter
    {
        /// <summary>
        /// The four content lists get one entry per section that has that item, in section order; a
        /// null entry stands for an item connected to the previous section.
        /// </summary>
        List<byte[]> _lstFirstPageHeaders = new List<byte[]>();
        List<byte[]> _lstHeaders = new List<byte[]>();
        List<byte[]> _lstFirstPageFooters = new List<byte[]>();
        List<byte[]> _lstFooters = new List<byte[]>();
        MeasuringUnit _units = MeasuringUnit.Inch;
        /// <summary>
        /// Index 0 holds the document-level values and index i holds section i. For example, a
        /// document with 3 sections yields 4 entries in each of these three lists.
        /// </summary>
        List<PageMargins> _lstPageMargins = new List<PageMargins>();
		List<PageSize> _lstPageSize = new List<PageSize>();
        List<bool> _lstPageLandscape = new List<bool>();
		
		/// <summary>
		/// Reads straight away, so the instance reflects the control as it was when it was passed
		/// in. A read failure is only traced and does not stop construction.
		/// </summary>
		public DocLayoutHeaderFooter(TXTextControlX txt)
		{
			ReadDocLayoutHeaderFooter(txt);
		}

        /// <summary>
        /// Returns false if anything throws; the lists may then be left partly filled.
        /// </summary>
        public bool ReadDocLayoutHeaderFooter(TXTextControlX txt)
        {
            try
            {
                // The unit is stored so that Write can set it before the margin and size numbers,
                // which are interpreted in that unit.
                _units = txt.PageUnit;
                _lstPageMargins.Add(txt.PageMargins);
				_lstPageSize.Add(txt.PageSize);
                _lstPageLandscape.Add(txt.Landscape);

                //HEADERS
                byte[] pData;
                // Sections is indexed from 1 here, in both this loop and the write loops.
                for (int i = 1; i <= txt.Sections.Count; i++)
                {
                    HeaderFooter firstPageHeader = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader);
                    if (firstPageHeader != null)
                    {
                        // Only content of items not connected to the previous section is stored. A
                        // connected item shows the previous section's content, so a null entry holds
                        // its place. A section without the item adds nothing, so a list can hold
                        // fewer entries than there are sections.
                        if (firstPageHeader.ConnectedToPrevious == false)
                        {
                            // Saves the item's whole selection into a fresh byte array. That array
                            // becomes the list entry, and Write later loads it with the same
                            // stream type.
                            firstPageHeader.Selection.Save(out pData, BinaryStreamType.InternalUnicodeFormat);
                            _lstFirstPageHeaders.Add(pData);
						}
                        else
                        {
                            _lstFirstPageHeaders.Add(null);
                        }
					}

                    HeaderFooter firstPageFooter = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter);
                    if (firstPageFooter != null)
                    {
                        if (firstPageFooter.ConnectedToPrevious == false)
                        {
                            firstPageFooter.Selection.Save(out pData, BinaryStreamType.InternalUnicodeFormat);
                            _lstFirstPageFooters.Add(pData);
                        }
                        else
                        {
                            _lstFirstPageFooters.Add(null);
                        }
                    }
                       
                    HeaderFooter header = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Header);
                    if (header != null)
                    {
                        if (header.ConnectedToPrevious == false)
                        {
                            header.Selection.Save(out pData, BinaryStreamType.InternalUnicodeFormat);
                            _lstHeaders.Add(pData);
                        }
                        else
                        {
                            _lstHeaders.Add(null);
                        }
                    }

                    HeaderFooter footer = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                    if (footer != null)
                    {
                        if (footer.ConnectedToPrevious == false)
                        {
                            footer.Selection.Save(out pData, BinaryStreamType.InternalUnicodeFormat);
                            _lstFooters.Add(pData);
                        }
                        else
                        {
                            _lstFooters.Add(null);
                        }
					}
					// These are added once per section, after the document-level entry, so section
					// i lines up with index i in each list.
					_lstPageMargins.Add(txt.Sections[i].Format.PageMargins);
					_lstPageSize.Add(txt.Sections[i].Format.PageSize);
                    _lstPageLandscape.Add(txt.Sections[i].Format.Landscape);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is written to the trace output and swallowed; callers only see the
                // false result.
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ReadDocLayoutHeaderFooter", ex));
                return false;
            }
        } //Read Doc Layout
 
        /// <summary>
        /// Expects a prior successful read. Index 0 of the layout lists is read directly, so empty
        /// lists throw, and the exception is caught and reported as false.
        /// </summary>
        public bool WriteDocLayoutHeaderFooter(TXTextControlX txt)
        {
            try
            {
                // The unit is set before the margins and page size so their stored numbers keep
                // the meaning they had when read.
                txt.PageUnit = _units;
                txt.PageMargins.Left = _lstPageMargins[0].Left;
                txt.PageMargins.Right = _lstPageMargins[0].Right;
                txt.PageMargins.Top = _lstPageMargins[0].Top;
                txt.PageMargins.Bottom = _lstPageMargins[0].Bottom;
			    txt.PageSize.Height = _lstPageSize[0].Height;
			    txt.PageSize.Width = _lstPageSize[0].Width;
                txt.Landscape = _lstPageLandscape[0];
				
				// The first pass removes all four item kinds from every section. As a result, the
				// second pass always starts from sections with no headers or footers.
				for (int i = 1; i <= txt.Sections.Count; i++)
                {
                    //clear headers for all pages
                    HeaderFooter tmpheader = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader);
                    if (tmpheader != null)
                    {
						txt.Sections[i].HeadersAndFooters.Remove(HeaderFooterType.FirstPageHeader);
					}    

                    tmpheader = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter);
                    if (tmpheader != null)
                    {
                        txt.Sections[i].HeadersAndFooters.Remove(HeaderFooterType.FirstPageFooter);
					}    

                    tmpheader = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Header);
                    if (tmpheader != null)
                    {
                        txt.Sections[i].HeadersAndFooters.Remove(HeaderFooterType.Header);
					}    

                    tmpheader = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                    if (tmpheader != null)
                    {
                        txt.Sections[i].HeadersAndFooters.Remove(HeaderFooterType.Footer);
					}    
				}
                //fill new headers and footers page by page
				for (int i = 1; i <= txt.Sections.Count; i++)
                {
                    // A first-page item is only created while the stored list still has an entry
                    // at position i - 1. Past that count, the section is left without this item.
                    if (_lstFirstPageHeaders.Count >= i)
                    {
                        HeaderFooter header = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader);
                        if (header == null)
                        {
                            // Add does not hand back the item, so it is fetched again with GetItem
                            // before use.
                            txt.Sections[i].HeadersAndFooters.Add(HeaderFooterType.FirstPageHeader);
                            header = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader);
                        }
                        if (header != null)
                        {
                            // A stored null means the item was connected when read, so it is
                            // reconnected instead of loaded with content.
                            if (_lstFirstPageHeaders[i - 1] != null)
                                header.Selection.Load(_lstFirstPageHeaders[i - 1], BinaryStreamType.InternalUnicodeFormat);
                            else
                                header.ConnectedToPrevious = true;
                        }
                    }
                    // Same rule as for first-page headers: created only while the list has an
                    // entry at position i - 1, loaded from that entry or reconnected when it is
                    // null.
                    if (_lstFirstPageFooters.Count >= i)
                    {
                        HeaderFooter footer = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter);
                        if (footer == null)
                        {
                            txt.Sections[i].HeadersAndFooters.Add(HeaderFooterType.FirstPageFooter);
                            footer = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter);
                        }
                        if (footer != null)
                        {
                            if (_lstFirstPageFooters[i - 1] != null)
                                footer.Selection.Load(_lstFirstPageFooters[i - 1], BinaryStreamType.InternalUnicodeFormat);
                            else
                                footer.ConnectedToPrevious = true;
						}    
					}                        

                    // A normal header is always recreated. Sections past the stored count, or with a
                    // null entry, get an empty one that is connected to the previous section.
                    HeaderFooter header2 = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Header);
                    if (header2 == null)
                    {
                        txt.Sections[i].HeadersAndFooters.Add(HeaderFooterType.Header);
                        header2 = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Header);
                    }
                    if (header2 != null)
                    {
                        if (_lstHeaders.Count >= i && _lstHeaders[i - 1] != null)
                        {
                            header2.Selection.Load(_lstHeaders[i - 1], BinaryStreamType.InternalUnicodeFormat);
                            // Cleared after loading so the section shows its own loaded content
                            // instead of the previous section's.
                            header2.ConnectedToPrevious = false;
                        }
                        else
                        {
                            header2.ConnectedToPrevious = true;
						}
                    }    

                    HeaderFooter footer2 = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                    if (footer2 == null)
                    {
                        txt.Sections[i].HeadersAndFooters.Add(HeaderFooterType.Footer);
                        footer2 = txt.Sections[i].HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                    }
                    if (footer2 != null)
                    {
                        // The count check comes first, so a section beyond the stored entries
                        // never indexes the list and simply gets a connected, empty footer.
                        if (_lstFooters.Count >= i && _lstFooters[i - 1] != null)
                        {
                            footer2.Selection.Load(_lstFooters[i - 1], BinaryStreamType.InternalUnicodeFormat);
                            footer2.ConnectedToPrevious = false;
                        }
                        else
                        {
                            footer2.ConnectedToPrevious = true;
						}
					}    
						
					// The comparison is strictly greater because index 0 is the document-level
					// entry. For example, 4 stored entries cover sections 1 to 3, and a fourth
					// section keeps its current margins.
					if(_lstPageMargins.Count > i)
					{
					    txt.Sections[i].Format.PageMargins.Left = _lstPageMargins[i].Left;
                        txt.Sections[i].Format.PageMargins.Right = _lstPageMargins[i].Right;
                        txt.Sections[i].Format.PageMargins.Top = _lstPageMargins[i].Top;
                        txt.Sections[i].Format.PageMargins.Bottom = _lstPageMargins[i].Bottom;
					 }
					 // The same index offset applies as for margins: section i takes page size
					 // entry i when it exists.
					 if(_lstPageSize.Count > i)
				{
					     txt.Sections[i].Format.PageSize.Height = _lstPageSize[i].Height;
					     txt.Sections[i].Format.PageSize.Width = _lstPageSize[i].Width;
				}
					 // Orientation also uses entry i for section i, and a section without an entry
					 // keeps its current setting.
					 if(_lstPageLandscape.Count > i)
					 {
					     txt.Sections[i].Format.Landscape = _lstPageLandscape[i];
                     }
				}
				
                // Reached only after every section has been cleared and rebuilt without an
                // exception.
                return true;
            }
            catch (Exception ex)
            {
                // Failures are reported the same way as in reading: traced, swallowed and
                // signalled by false. Sections processed before the error keep their changes.
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("WriteDocLayoutHeaderFooter", ex));
                return false;
            }
        } //Write Doc Layout


    }
}
