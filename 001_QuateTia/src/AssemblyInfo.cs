using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

// Les informations générales relatives à un assembly dépendent de 
// l'ensemble d'attributs suivant. Pour modifier
// les informations associées à un assembly, changez les valeurs de ces 
// attributs.
[assembly: AssemblyTitle("Screenpresso Pro")]
[assembly: AssemblyDescription("Screenpresso Pro")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("QuateTia SARL")]
[assembly: AssemblyProduct("Screenpresso Pro")]
[assembly: AssemblyCopyright("social.example/captureapp - community.example/captureapp")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

//L'affectation de la valeur false à ComVisible rend les types invisibles dans cet assembly 
//aux composants COM.  Si vous devez accéder à un type dans cet assembly à partir de 
//COM, affectez la valeur true à l'attribut ComVisible sur ce type.
[assembly: ComVisible(false)]

// Le GUID suivant est pour l'ID de la typelib si ce projet est exposé à COM
[assembly: Guid("4ff8c09a-1705-4968-9004-073105111c6f")]

// Les informations de version pour un assembly se composent des quatre valeurs suivantes :
//
//      Version principale.Version secondaire.Numéro de build.Révision
//
[assembly: AssemblyVersion("2.4.6.0")]

[assembly: NeutralResourcesLanguage("en")]

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("QuateTia.Tests")]
