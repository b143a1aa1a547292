// Calls each job of the binding the way an app would, and prints what comes back.
using System;
using Com.Calvitia.Enums;

Console.WriteLine ("== Card categories");
CardCategory? news = CardCategory.Get ("news");
Console.WriteLine ($"Get(\"news\") = {news}, same object as CardCategory.News: {ReferenceEquals (news, CardCategory.News)}");
Console.WriteLine ($"Get(\"weather\") = {CardCategory.Get ("weather")?.ToString () ?? "null"}");
Console.WriteLine ($"AllCategories = {CardCategory.AllCategories}");
Console.WriteLine ($"Values() = [{string.Join (", ", (object[]) CardCategory.Values ())}]");
try {
	CardCategory.ValueOf ("WEATHER");
} catch (Java.Lang.Throwable e) {
	Console.WriteLine ($"ValueOf(\"WEATHER\") raised {e.GetType ()}: {e.Message}");
}
