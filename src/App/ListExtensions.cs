/*
 * Moves an element of a List to a new position, either from a given index or after finding the
 * element with IndexOf.
 */
using App;

using System;
using System.Collections.Generic;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System.Management;
using HtmlAgilityPack;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows;
using Newtonsoft.Json;

namespace App
{
    public static class ListExtensions
    {
        public static void MoveAt<T>(this List<T> list, int oldIndex, int newIndex)
        {
            var item = list[oldIndex];
            list.RemoveAt(oldIndex);
            // Removing the item shifts every later element down, so a target beyond the old
            // position is reduced by a value read from EmbeddedData.
            if (newIndex > oldIndex) newIndex -= EmbeddedData.ReadInt32(20);
            list.Insert(newIndex, item);
        }
        
        public static void MoveTo<T>(this List<T> list, T item, int newIndex)
        {
            // A null item is ignored and the list is left unchanged.
            if (item != null)
            {
                var oldIndex = list.IndexOf(item);
                // IndexOf yields -1 when the item is absent; that result is compared with a value
                // read from EmbeddedData before anything is removed.
                if (oldIndex > EmbeddedData.ReadInt32(24))
                {
                    list.RemoveAt(oldIndex);
                    if (newIndex > oldIndex) newIndex -= EmbeddedData.ReadInt32(28);
                    list.Insert(newIndex, item);
                }
            }

        }
    }
}
