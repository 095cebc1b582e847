/*
 * Converts a TabInfo to and from a flat, serializable record of plain values. Identity, dates,
 * file path and the modified flag are copied as is, the font becomes a name, a size and an integer
 * style, the colors become ARGB integers, and only string-valued custom data is kept, as key/value
 * entries. FromTabInfo builds the record from a live tab. ApplyToTabInfo writes it back onto an
 * existing TabInfo, rebuilds the Font and Colors, merges the custom data and then calls
 * ApplyFormatting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MyEditor
{
    /// <summary>
    /// DTO version of TabInfo for serialization that excludes RichTextBox references
    /// </summary>
    [Serializable]
    public class TabInfoDto
    {
        public string UniqueId { get; set; }
        public string TabName { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? LastAccessedDate { get; set; }
        public string FilePath { get; set; }
        public bool IsModified { get; set; }
        
        // Font properties
        public string FontName { get; set; }
        public float FontSize { get; set; }
        /// <summary>
        /// Holds the System.Drawing.FontStyle flags as a number, so combined styles survive; for
        /// example Bold plus Italic is stored as 3.
        /// </summary>
        public int FontStyle { get; set; }
        
        // Color properties
        public int ForegroundColorArgb { get; set; }
        /// <summary>
        /// ToArgb packs alpha, red, green and blue into one signed int, so opaque colors come out
        /// negative; opaque white is -1.
        /// </summary>
        public int BackgroundColorArgb { get; set; }
        
        // Simple custom data that can be serialized
        public List<CustomDataEntry> CustomStringData { get; set; } = new List<CustomDataEntry>();
        
        /// <summary>
        /// Create DTO from TabInfo
        /// </summary>
        /// <param name="tabInfo">TabInfo to convert</param>
        /// <returns>TabInfoDto</returns>
        public static TabInfoDto FromTabInfo(TabInfo tabInfo)
        {
            var dto = new TabInfoDto
            {
                UniqueId = tabInfo.UniqueId,
                TabName = tabInfo.TabName,
                CreatedDate = tabInfo.CreatedDate,
                LastAccessedDate = tabInfo.LastAccessedDate,
                FilePath = tabInfo.FilePath,
                IsModified = tabInfo.IsModified,
                FontSize = tabInfo.FontSize
            };
            
            // Store font info
            if (tabInfo.EditorFont != null)
            {
                dto.FontName = tabInfo.EditorFont.Name;
                dto.FontStyle = (int)tabInfo.EditorFont.Style;
            }
            else
            {
                // With no font on the tab, a Consolas Regular name is still recorded, so
                // ApplyToTabInfo will later create a font instead of skipping that step.
                dto.FontName = "Consolas";
                dto.FontStyle = (int)System.Drawing.FontStyle.Regular;
            }
            
            // Store color info
            dto.ForegroundColorArgb = tabInfo.ForegroundColor.ToArgb();
            dto.BackgroundColorArgb = tabInfo.BackgroundColor.ToArgb();
            
            // Convert custom data to serializable format
            foreach (var kvp in tabInfo.CustomData)
            {
                // Values that are not strings are dropped here, so they do not survive a save and
                // restore.
                if (kvp.Value is string stringValue)
                {
                    dto.CustomStringData.Add(new CustomDataEntry
                    {
                        Key = kvp.Key,
                        Value = stringValue
                    });
                }
            }
            
            return dto;
        }
        
        /// <summary>
        /// Apply this DTO to a TabInfo
        /// </summary>
        /// <param name="tabInfo">TabInfo to apply to</param>
        public void ApplyToTabInfo(TabInfo tabInfo)
        {
            tabInfo.UniqueId = this.UniqueId;
            tabInfo.TabName = this.TabName;
            tabInfo.CreatedDate = this.CreatedDate;
            tabInfo.LastAccessedDate = this.LastAccessedDate;
            tabInfo.FilePath = this.FilePath;
            tabInfo.IsModified = this.IsModified;
            tabInfo.FontSize = this.FontSize;
            
            // Recreate font
            if (!string.IsNullOrEmpty(this.FontName))
            {
                // The size comes from FontSize, not from the saved font's own size. A null or
                // empty FontName leaves the tab's existing EditorFont as it was.
                tabInfo.EditorFont = new Font(this.FontName, this.FontSize, (System.Drawing.FontStyle)this.FontStyle);
            }
            
            // Recreate colors
            tabInfo.ForegroundColor = Color.FromArgb(this.ForegroundColorArgb);
            tabInfo.BackgroundColor = Color.FromArgb(this.BackgroundColorArgb);
            
            // Restore custom data
            foreach (var entry in this.CustomStringData)
            {
                // Indexer assignment overwrites keys the tab already has and keeps its other keys.
                // If the list holds the same key twice, the last entry wins.
                tabInfo.CustomData[entry.Key] = entry.Value;
            }
            
            // Runs last, so the formatting uses the font and colors restored above.
            tabInfo.ApplyFormatting();
        }
    }
    
    /// <summary>
    /// Simple key-value pair for custom data serialization
    /// </summary>
    [Serializable]
    public class CustomDataEntry
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
