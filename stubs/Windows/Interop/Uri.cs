// Stand-in for the Windows Runtime: keeps the name Uri meaning System.Uri (the .NET projection of the WinRT Uri) in the stand-ins that import both System and Windows.Foundation, now that Windows.Foundation.Uri exists for the native entry points (003).
global using Uri = System.Uri;
