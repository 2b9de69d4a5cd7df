/*
 * Splits a string on one whole-string separator by placing it in an array and calling
 * String.Split, with the array size, slot and options read from EmbeddedData.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;
using System.Runtime.CompilerServices;

using App;

namespace App
{
    public static class StringExtensions
    {
        public static string[] SplitBy(this string text, string separator)
        {
            var separators = new string[EmbeddedData.ReadInt32(4)]; separators[EmbeddedData.ReadInt32(8)] = separator;
            return text.Split(separators, (StringSplitOptions)EmbeddedData.ReadInt32(12));
        }
    }
}
