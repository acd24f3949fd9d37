/*
 * Holds the text that a Sandbox writes as its company file. Each bracketed number opens one record
 * of key=value fields, "#" lines are remarks, and keys such as 103/1/0 hold a document's rows with
 * the row index in the middle.
 */
namespace GalveVia.Tests.Support
{
    /// <summary>
    /// Company files for the ADK stand-in, written as a person would seed a company.
    /// </summary>
    public static class Seeds
    {
        /// <summary>
        /// The tests rely on orders 1001, 1003 and 1005 and invoice 2001 existing, and on 1002
        /// being absent. Only 1005 carries Editing=1. Tests Replace exact lines such as "110=SPED"
        /// and "48=PN\n97=1000", so editing these lines changes what they match.
        /// </summary>
        public const string Company = @"AdmSize=1
# company data: organisation number
[27]
0=Testbolaget AB
11=556677-8899
# delivery methods
[14]
0=PN
1=PostNord
[14]
0=DHL
1=DHL Paket
# customer with a contact
[0]
0=K100
1=Kund AB
9=08-111111
62=kund@example.se
[69]
3=K100
2=Anna Andersson
6=070-1234567
8=070-7654321
9=anna@example.se
# articles
[1]
0=ART1
17=1.5
[1]
0=ART2
17=0.25
# dispatcher
[31]
0=SPED
2=987654
# orders
[2]
0=1001
8=2026-12-01
9=2026-12-03
10=0
14=K100
15=Kund AB
16=Kundvägen 1
18=11122
19=Stockholm
21=Åsa Öberg
22=Leveransgatan 2
24=22233
25=Malmö
27=Anna Andersson
48=PN
97=1000
110=SPED
103/0/0=ART1
103/0/2=2
103/1/0=ART2
103/1/2=4
[2]
0=1003
8=2026-12-05
9=2026-12-06
10=1
14=K100
15=Kund AB
16=Kundvägen 1
18=11122
19=Stockholm
48=PN
97=500
103/0/0=ART1
103/0/2=1
[2]
0=1005
8=2026-12-07
9=2026-12-08
10=0
14=K100
15=Kund AB
16=Kundvägen 1
18=11122
19=Stockholm
48=DHL
97=200
Editing=1
# invoices
[6]
0=2001
8=2026-12-02
9=2026-12-02
14=K100
15=Kund AB
16=Kundvägen 1
18=11122
19=Stockholm
27=Anna Andersson
48=PN
97=1000
62=1250
112=20011234
103/0/0=ART1
103/0/2=3
";
    }
}
