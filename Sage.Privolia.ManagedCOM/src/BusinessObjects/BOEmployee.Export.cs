/*
 * Pulls the employee list out of the accounting program through the PeachwServer COM interop into
 * an XML file, parses that file into BOEmployee objects, and then rewrites the same file from
 * those objects. Export logs in with the COM credentials from the settings, builds an export field
 * list whose optional parts follow the settings flags, runs the export, and validates the result
 * when the file exists. A streaming XmlTextReader walks each PAW_Employee record and collects one
 * object per record in a BOEmployeeCollection, optionally merging extra values from a CSV row
 * found by employee ID. The reader is closed before an XmlTextWriter reopens the same path, and
 * the same flags decide which optional elements are read and written. The method returns how many
 * employee objects were collected and written back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

using Interop.PeachwServer;
using Sage.IO.CSV;
using Sage.IO.CSV.Collections;
using Sage.IO.XML;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOEmployee
    {
        #region Shared

        /// <summary>
        /// Needs a non-null settings object, while logger may be null: every log call below sits in
        /// its own null check, so a null logger only silences output. The steps run in a fixed
        /// order: configure and run the COM export, validate the file, parse it into objects, close
        /// the reader, then overwrite the same file from the objects. The result is boec.Count, the
        /// number of records whose closing PAW_Employee tag was reached, so a file that holds no
        /// records gives 0.
        /// </summary>
        public static int Export(BOEmployeeSettings settings, Logger logger)
        {
            if (logger != null) { logger.Log("BOEmployee.Export(): START", Logger.LogType.Debug); }

            // The check runs before any COM object is created. A null settings therefore fails at
            // once with a plain Exception carrying this message, rather than with a
            // NullReferenceException at the first property access further down.
            if (settings == null)
            {
                throw new Exception("BOEmployee.Export(): The BOEmployeeSettings object that was passed is null.");
            }

            // Holds every parsed employee in file order. The write phase walks this collection,
            // and its Count is the method's return value.
            BOEmployeeCollection boec = new BOEmployeeCollection();

            // The file path is always settings.FileLocation, a backslash, settings.Filename and
            // ".xml". With FileLocation "C:\Exports" and Filename "Employees" it is
            // "C:\Exports\Employees.xml". The same expression is rebuilt for the export, the
            // validation, the read and the rewrite, so all of these steps act on one file.
            if (logger != null) { logger.Log("BOEmployee.Export(): Exporting employees to " + settings.Filename + ".xml...", Logger.LogType.Debug); }
            if (logger != null) { logger.Log("Exporting employees...", Logger.LogType.Information); }
            if (logger != null) { logger.Log("Exporting employee data from Sage 50 to file...", Logger.LogType.Detail); }
            // Messages of type Percentage carry a number as text. The phases before the write loop
            // send the string "-1", while the write loop further down sends computed values from 0
            // to 100.
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            // The COM objects come from a chain of calls: the current login object, then the
            // application opened with the COM user name and password from the settings, then an
            // exporter for the employee list. Each result is cast explicitly to its interop type,
            // and a failed cast throws InvalidCastException at that step.
            LoginSelector peachw_login_selector = new LoginSelector();
            Login peachw_login = (Login)peachw_login_selector.GetCurrentLoginObject();
            Application peachw_app = (Application)peachw_login.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter is created for the employee list object type, and the fields it writes
            // are taken from the list built below.
            Export peachw_export = (Export)peachw_app.CreateExporter(PeachwIEObj.peachwIEObjEmployeeList);

            // Clearing first makes the list hold only the indexes added below, in the order they
            // are added. The parser further down finds values by element name, not by position, so
            // a value the exporter writes under a name that no test below matches is read past and
            // is missing from the rewritten file.
            peachw_export.ClearExportFieldList();
            // The labelled indexes 0 and 2 to 22 carry labels that match element names tested in
            // the parser, such as ID, FirstName and Address. Index 1 is not requested.
            peachw_export.AddToExportFieldList(0);     // ID
            peachw_export.AddToExportFieldList(2);     // FirstName
            peachw_export.AddToExportFieldList(3);     // LastName
            peachw_export.AddToExportFieldList(4);     // MiddleInitial
            peachw_export.AddToExportFieldList(5);     // isSalesRep
            peachw_export.AddToExportFieldList(6);     // isEmployee
            peachw_export.AddToExportFieldList(7);     // isInactive
            peachw_export.AddToExportFieldList(8);     // Address.Line1
            peachw_export.AddToExportFieldList(9);     // Address.Line2
            peachw_export.AddToExportFieldList(10);    // Address.City
            peachw_export.AddToExportFieldList(11);    // Address.State
            peachw_export.AddToExportFieldList(12);    // Address.Zip
            peachw_export.AddToExportFieldList(13);    // Address.Country
            peachw_export.AddToExportFieldList(14);    // SocialSecurityNumber
            peachw_export.AddToExportFieldList(15);    // Category
            peachw_export.AddToExportFieldList(16);    // Phone
            peachw_export.AddToExportFieldList(17);    // EmployeeEMail
            peachw_export.AddToExportFieldList(18);    // FederalFilingStatus
            peachw_export.AddToExportFieldList(19);    // Allowances
            peachw_export.AddToExportFieldList(20);    // ExtraFIT
            peachw_export.AddToExportFieldList(21);    // StateFilingStatus (Primary)
            peachw_export.AddToExportFieldList(22);    // StateAllowances (Primary)
            // Indexes 23 to 45 carry no label and are added whatever the settings say.
            peachw_export.AddToExportFieldList(23);
            peachw_export.AddToExportFieldList(24);
            peachw_export.AddToExportFieldList(25);
            peachw_export.AddToExportFieldList(26);
            peachw_export.AddToExportFieldList(27);
            peachw_export.AddToExportFieldList(28);
            peachw_export.AddToExportFieldList(29);
            peachw_export.AddToExportFieldList(30);
            peachw_export.AddToExportFieldList(31);
            peachw_export.AddToExportFieldList(32);
            peachw_export.AddToExportFieldList(33);
            peachw_export.AddToExportFieldList(34);
            peachw_export.AddToExportFieldList(35);
            peachw_export.AddToExportFieldList(36);
            peachw_export.AddToExportFieldList(37);
            peachw_export.AddToExportFieldList(38);
            peachw_export.AddToExportFieldList(39);
            peachw_export.AddToExportFieldList(40);
            peachw_export.AddToExportFieldList(41);
            peachw_export.AddToExportFieldList(42);
            peachw_export.AddToExportFieldList(43);
            peachw_export.AddToExportFieldList(44);
            peachw_export.AddToExportFieldList(45);
            peachw_export.AddToExportFieldList(46);
            peachw_export.AddToExportFieldList(47);
            // From 46 to 105 the indexes run in twenty groups of three, and the third of each
            // group is added only when IncludePayInfoAccountIDs is set. For example 46 and 47 are
            // always added and 48 only with the flag. Index 106 follows unconditionally. The
            // parser reads an AccountID inside a PayInfoField only under the same flag, and the
            // writer leaves that element empty when the flag is off.
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(48); }
            peachw_export.AddToExportFieldList(49);
            peachw_export.AddToExportFieldList(50);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(51); }
            peachw_export.AddToExportFieldList(52);
            peachw_export.AddToExportFieldList(53);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(54); }
            peachw_export.AddToExportFieldList(55);
            peachw_export.AddToExportFieldList(56);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(57); }
            peachw_export.AddToExportFieldList(58);
            peachw_export.AddToExportFieldList(59);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(60); }
            peachw_export.AddToExportFieldList(61);
            peachw_export.AddToExportFieldList(62);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(63); }
            peachw_export.AddToExportFieldList(64);
            peachw_export.AddToExportFieldList(65);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(66); }
            peachw_export.AddToExportFieldList(67);
            peachw_export.AddToExportFieldList(68);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(69); }
            peachw_export.AddToExportFieldList(70);
            peachw_export.AddToExportFieldList(71);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(72); }
            peachw_export.AddToExportFieldList(73);
            peachw_export.AddToExportFieldList(74);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(75); }
            peachw_export.AddToExportFieldList(76);
            peachw_export.AddToExportFieldList(77);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(78); }
            peachw_export.AddToExportFieldList(79);
            peachw_export.AddToExportFieldList(80);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(81); }
            peachw_export.AddToExportFieldList(82);
            peachw_export.AddToExportFieldList(83);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(84); }
            peachw_export.AddToExportFieldList(85);
            peachw_export.AddToExportFieldList(86);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(87); }
            peachw_export.AddToExportFieldList(88);
            peachw_export.AddToExportFieldList(89);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(90); }
            peachw_export.AddToExportFieldList(91);
            peachw_export.AddToExportFieldList(92);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(93); }
            peachw_export.AddToExportFieldList(94);
            peachw_export.AddToExportFieldList(95);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(96); }
            peachw_export.AddToExportFieldList(97);
            peachw_export.AddToExportFieldList(98);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(99); }
            peachw_export.AddToExportFieldList(100);
            peachw_export.AddToExportFieldList(101);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(102); }
            peachw_export.AddToExportFieldList(103);
            peachw_export.AddToExportFieldList(104);
            if (settings.IncludePayInfoAccountIDs) { peachw_export.AddToExportFieldList(105); }
            peachw_export.AddToExportFieldList(106);
            // Index 557 is requested only with IncludeGUIDs, the same flag that gates reading and
            // writing the EmployeeGUID element.
            if (settings.IncludeGUIDs) { peachw_export.AddToExportFieldList(557); }

            // Direct Deposit Information
            if (settings.IncludeDirectDeposit)
            {
                // Indexes 558 to 589 are requested only with IncludeDirectDeposit, the flag that
                // also decides whether the parser enters DirectDepositAccounts and whether the
                // writer emits that element at all.
                peachw_export.AddToExportFieldList(558);
                peachw_export.AddToExportFieldList(559);
                peachw_export.AddToExportFieldList(560);
                peachw_export.AddToExportFieldList(561);
                peachw_export.AddToExportFieldList(562);
                // Inside the direct-deposit range, 563, 570, 577 and 584 sit seven apart and also
                // need IncludeGUIDs, so they are added only when both flags are set. The parser
                // likewise reads PreNoteGUID only when both flags hold.
                if (settings.IncludeGUIDs) { peachw_export.AddToExportFieldList(563); }
                peachw_export.AddToExportFieldList(564);
                peachw_export.AddToExportFieldList(565);
                peachw_export.AddToExportFieldList(566);
                peachw_export.AddToExportFieldList(567);
                peachw_export.AddToExportFieldList(568);
                peachw_export.AddToExportFieldList(569);
                if (settings.IncludeGUIDs) { peachw_export.AddToExportFieldList(570); }
                peachw_export.AddToExportFieldList(571);
                peachw_export.AddToExportFieldList(572);
                peachw_export.AddToExportFieldList(573);
                peachw_export.AddToExportFieldList(574);
                peachw_export.AddToExportFieldList(575);
                peachw_export.AddToExportFieldList(576);
                if (settings.IncludeGUIDs) { peachw_export.AddToExportFieldList(577); }
                peachw_export.AddToExportFieldList(578);
                peachw_export.AddToExportFieldList(579);
                peachw_export.AddToExportFieldList(580);
                peachw_export.AddToExportFieldList(581);
                peachw_export.AddToExportFieldList(582);
                peachw_export.AddToExportFieldList(583);
                if (settings.IncludeGUIDs) { peachw_export.AddToExportFieldList(584); }
                peachw_export.AddToExportFieldList(585);
                peachw_export.AddToExportFieldList(586);
                peachw_export.AddToExportFieldList(587);
                peachw_export.AddToExportFieldList(588);
                peachw_export.AddToExportFieldList(589);
            }

            if (settings.IncludeRaiseHistory)
            {
                // Indexes 590 to 597 depend on IncludeRaiseHistory, which also gates the
                // RaiseHistory read and write blocks.
                peachw_export.AddToExportFieldList(590);
                peachw_export.AddToExportFieldList(591);
                peachw_export.AddToExportFieldList(592);
                peachw_export.AddToExportFieldList(593);
                peachw_export.AddToExportFieldList(594);
                peachw_export.AddToExportFieldList(595);
                peachw_export.AddToExportFieldList(596);
                peachw_export.AddToExportFieldList(597);
            }

            // Indexes 598 to 649 are always requested, whatever the settings.
            peachw_export.AddToExportFieldList(598);
            peachw_export.AddToExportFieldList(599);
            peachw_export.AddToExportFieldList(600);
            peachw_export.AddToExportFieldList(601);
            peachw_export.AddToExportFieldList(602);
            peachw_export.AddToExportFieldList(603);
            peachw_export.AddToExportFieldList(604);
            peachw_export.AddToExportFieldList(605);
            peachw_export.AddToExportFieldList(606);
            peachw_export.AddToExportFieldList(607);
            peachw_export.AddToExportFieldList(608);
            peachw_export.AddToExportFieldList(609);
            peachw_export.AddToExportFieldList(610);
            peachw_export.AddToExportFieldList(611);
            peachw_export.AddToExportFieldList(612);
            peachw_export.AddToExportFieldList(613);
            peachw_export.AddToExportFieldList(614);
            peachw_export.AddToExportFieldList(615);
            peachw_export.AddToExportFieldList(616);
            peachw_export.AddToExportFieldList(617);
            peachw_export.AddToExportFieldList(618);
            peachw_export.AddToExportFieldList(619);
            peachw_export.AddToExportFieldList(620);
            peachw_export.AddToExportFieldList(621);
            peachw_export.AddToExportFieldList(622);
            peachw_export.AddToExportFieldList(623);
            peachw_export.AddToExportFieldList(624);
            peachw_export.AddToExportFieldList(625);
            peachw_export.AddToExportFieldList(626);
            peachw_export.AddToExportFieldList(627);
            peachw_export.AddToExportFieldList(628);
            peachw_export.AddToExportFieldList(629);
            peachw_export.AddToExportFieldList(630);
            peachw_export.AddToExportFieldList(631);
            peachw_export.AddToExportFieldList(632);
            peachw_export.AddToExportFieldList(633);
            peachw_export.AddToExportFieldList(634);
            peachw_export.AddToExportFieldList(635);
            peachw_export.AddToExportFieldList(636);
            peachw_export.AddToExportFieldList(637);
            peachw_export.AddToExportFieldList(638);
            peachw_export.AddToExportFieldList(639);
            peachw_export.AddToExportFieldList(640);
            peachw_export.AddToExportFieldList(641);
            peachw_export.AddToExportFieldList(642);
            peachw_export.AddToExportFieldList(643);
            peachw_export.AddToExportFieldList(644);
            peachw_export.AddToExportFieldList(645);
            peachw_export.AddToExportFieldList(646);
            peachw_export.AddToExportFieldList(647);
            peachw_export.AddToExportFieldList(648);
            peachw_export.AddToExportFieldList(649);

            if (settings.IncludeReviewInformation)
            {
                // Indexes 650 to 655 are added only when IncludeReviewInformation is set.
                peachw_export.AddToExportFieldList(650);
                peachw_export.AddToExportFieldList(651);
                peachw_export.AddToExportFieldList(652);
                peachw_export.AddToExportFieldList(653);
                peachw_export.AddToExportFieldList(654);
                peachw_export.AddToExportFieldList(655);
            }

            // From 656 to 895 the indexes form forty blocks of six. The first, third, fourth and
            // fifth of each block are always added, the second only with IncludeLiabilityAccounts
            // and the sixth only with IncludeFieldsForGross. The block starting at 662 adds 662,
            // 664, 665 and 666, plus 663 and 667 when both flags are set, so with both flags off
            // the forty blocks contribute 160 indexes.
            peachw_export.AddToExportFieldList(656);
            // The same IncludeLiabilityAccounts flag decides whether the parser reads AccountID
            // inside EmployeeField and EmployerField, and whether the writer puts text into those
            // elements.
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(657); }
            peachw_export.AddToExportFieldList(658);
            peachw_export.AddToExportFieldList(659);
            peachw_export.AddToExportFieldList(660);
            // IncludeFieldsForGross also decides whether FieldsForGross is read inside each
            // EmployeeField and EmployerField, and whether the writer emits that element at all.
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(661); }

            peachw_export.AddToExportFieldList(662);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(663); }
            peachw_export.AddToExportFieldList(664);
            peachw_export.AddToExportFieldList(665);
            peachw_export.AddToExportFieldList(666);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(667); }

            peachw_export.AddToExportFieldList(668);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(669); }
            peachw_export.AddToExportFieldList(670);
            peachw_export.AddToExportFieldList(671);
            peachw_export.AddToExportFieldList(672);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(673); }

            peachw_export.AddToExportFieldList(674);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(675); }
            peachw_export.AddToExportFieldList(676);
            peachw_export.AddToExportFieldList(677);
            peachw_export.AddToExportFieldList(678);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(679); }

            peachw_export.AddToExportFieldList(680);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(681); }
            peachw_export.AddToExportFieldList(682);
            peachw_export.AddToExportFieldList(683);
            peachw_export.AddToExportFieldList(684);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(685); }

            peachw_export.AddToExportFieldList(686);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(687); }
            peachw_export.AddToExportFieldList(688);
            peachw_export.AddToExportFieldList(689);
            peachw_export.AddToExportFieldList(690);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(691); }

            peachw_export.AddToExportFieldList(692);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(693); }
            peachw_export.AddToExportFieldList(694);
            peachw_export.AddToExportFieldList(695);
            peachw_export.AddToExportFieldList(696);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(697); }

            peachw_export.AddToExportFieldList(698);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(699); }
            peachw_export.AddToExportFieldList(700);
            peachw_export.AddToExportFieldList(701);
            peachw_export.AddToExportFieldList(702);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(703); }

            peachw_export.AddToExportFieldList(704);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(705); }
            peachw_export.AddToExportFieldList(706);
            peachw_export.AddToExportFieldList(707);
            peachw_export.AddToExportFieldList(708);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(709); }

            peachw_export.AddToExportFieldList(710);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(711); }
            peachw_export.AddToExportFieldList(712);
            peachw_export.AddToExportFieldList(713);
            peachw_export.AddToExportFieldList(714);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(715); }

            peachw_export.AddToExportFieldList(716);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(717); }
            peachw_export.AddToExportFieldList(718);
            peachw_export.AddToExportFieldList(719);
            peachw_export.AddToExportFieldList(720);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(721); }

            peachw_export.AddToExportFieldList(722);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(723); }
            peachw_export.AddToExportFieldList(724);
            peachw_export.AddToExportFieldList(725);
            peachw_export.AddToExportFieldList(726);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(727); }

            peachw_export.AddToExportFieldList(728);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(729); }
            peachw_export.AddToExportFieldList(730);
            peachw_export.AddToExportFieldList(731);
            peachw_export.AddToExportFieldList(732);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(733); }

            peachw_export.AddToExportFieldList(734);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(735); }
            peachw_export.AddToExportFieldList(736);
            peachw_export.AddToExportFieldList(737);
            peachw_export.AddToExportFieldList(738);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(739); }

            peachw_export.AddToExportFieldList(740);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(741); }
            peachw_export.AddToExportFieldList(742);
            peachw_export.AddToExportFieldList(743);
            peachw_export.AddToExportFieldList(744);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(745); }

            peachw_export.AddToExportFieldList(746);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(747); }
            peachw_export.AddToExportFieldList(748);
            peachw_export.AddToExportFieldList(749);
            peachw_export.AddToExportFieldList(750);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(751); }

            peachw_export.AddToExportFieldList(752);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(753); }
            peachw_export.AddToExportFieldList(754);
            peachw_export.AddToExportFieldList(755);
            peachw_export.AddToExportFieldList(756);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(757); }

            peachw_export.AddToExportFieldList(758);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(759); }
            peachw_export.AddToExportFieldList(760);
            peachw_export.AddToExportFieldList(761);
            peachw_export.AddToExportFieldList(762);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(763); }

            peachw_export.AddToExportFieldList(764);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(765); }
            peachw_export.AddToExportFieldList(766);
            peachw_export.AddToExportFieldList(767);
            peachw_export.AddToExportFieldList(768);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(769); }

            peachw_export.AddToExportFieldList(770);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(771); }
            peachw_export.AddToExportFieldList(772);
            peachw_export.AddToExportFieldList(773);
            peachw_export.AddToExportFieldList(774);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(775); }

            peachw_export.AddToExportFieldList(776);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(777); }
            peachw_export.AddToExportFieldList(778);
            peachw_export.AddToExportFieldList(779);
            peachw_export.AddToExportFieldList(780);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(781); }

            peachw_export.AddToExportFieldList(782);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(783); }
            peachw_export.AddToExportFieldList(784);
            peachw_export.AddToExportFieldList(785);
            peachw_export.AddToExportFieldList(786);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(787); }

            peachw_export.AddToExportFieldList(788);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(789); }
            peachw_export.AddToExportFieldList(790);
            peachw_export.AddToExportFieldList(791);
            peachw_export.AddToExportFieldList(792);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(793); }

            peachw_export.AddToExportFieldList(794);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(795); }
            peachw_export.AddToExportFieldList(796);
            peachw_export.AddToExportFieldList(797);
            peachw_export.AddToExportFieldList(798);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(799); }

            peachw_export.AddToExportFieldList(800);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(801); }
            peachw_export.AddToExportFieldList(802);
            peachw_export.AddToExportFieldList(803);
            peachw_export.AddToExportFieldList(804);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(805); }

            peachw_export.AddToExportFieldList(806);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(807); }
            peachw_export.AddToExportFieldList(808);
            peachw_export.AddToExportFieldList(809);
            peachw_export.AddToExportFieldList(810);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(811); }

            peachw_export.AddToExportFieldList(812);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(813); }
            peachw_export.AddToExportFieldList(814);
            peachw_export.AddToExportFieldList(815);
            peachw_export.AddToExportFieldList(816);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(817); }

            peachw_export.AddToExportFieldList(818);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(819); }
            peachw_export.AddToExportFieldList(820);
            peachw_export.AddToExportFieldList(821);
            peachw_export.AddToExportFieldList(822);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(823); }

            peachw_export.AddToExportFieldList(824);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(825); }
            peachw_export.AddToExportFieldList(826);
            peachw_export.AddToExportFieldList(827);
            peachw_export.AddToExportFieldList(828);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(829); }

            peachw_export.AddToExportFieldList(830);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(831); }
            peachw_export.AddToExportFieldList(832);
            peachw_export.AddToExportFieldList(833);
            peachw_export.AddToExportFieldList(834);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(835); }

            peachw_export.AddToExportFieldList(836);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(837); }
            peachw_export.AddToExportFieldList(838);
            peachw_export.AddToExportFieldList(839);
            peachw_export.AddToExportFieldList(840);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(841); }

            peachw_export.AddToExportFieldList(842);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(843); }
            peachw_export.AddToExportFieldList(844);
            peachw_export.AddToExportFieldList(845);
            peachw_export.AddToExportFieldList(846);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(847); }

            peachw_export.AddToExportFieldList(848);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(849); }
            peachw_export.AddToExportFieldList(850);
            peachw_export.AddToExportFieldList(851);
            peachw_export.AddToExportFieldList(852);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(853); }

            peachw_export.AddToExportFieldList(854);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(855); }
            peachw_export.AddToExportFieldList(856);
            peachw_export.AddToExportFieldList(857);
            peachw_export.AddToExportFieldList(858);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(859); }

            peachw_export.AddToExportFieldList(860);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(861); }
            peachw_export.AddToExportFieldList(862);
            peachw_export.AddToExportFieldList(863);
            peachw_export.AddToExportFieldList(864);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(865); }

            peachw_export.AddToExportFieldList(866);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(867); }
            peachw_export.AddToExportFieldList(868);
            peachw_export.AddToExportFieldList(869);
            peachw_export.AddToExportFieldList(870);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(871); }

            peachw_export.AddToExportFieldList(872);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(873); }
            peachw_export.AddToExportFieldList(874);
            peachw_export.AddToExportFieldList(875);
            peachw_export.AddToExportFieldList(876);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(877); }

            peachw_export.AddToExportFieldList(878);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(879); }
            peachw_export.AddToExportFieldList(880);
            peachw_export.AddToExportFieldList(881);
            peachw_export.AddToExportFieldList(882);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(883); }

            peachw_export.AddToExportFieldList(884);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(885); }
            peachw_export.AddToExportFieldList(886);
            peachw_export.AddToExportFieldList(887);
            peachw_export.AddToExportFieldList(888);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(889); }

            peachw_export.AddToExportFieldList(890);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(891); }
            peachw_export.AddToExportFieldList(892);
            peachw_export.AddToExportFieldList(893);
            peachw_export.AddToExportFieldList(894);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(895); }

            // From 896 to 1175 the pattern widens to forty blocks of seven. The first, fourth,
            // fifth and sixth are always added, the second needs IncludeLiabilityAccounts, the
            // third IncludeExpenseAccounts and the seventh IncludeFieldsForGross. With all three
            // flags off, each block again contributes four indexes, 160 in total; with all on, all
            // 280 are requested.
            peachw_export.AddToExportFieldList(896);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(897); }
            // IncludeExpenseAccounts is the flag that also gates reading and writing
            // ContraAccountID inside EmployerField.
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(898); }
            peachw_export.AddToExportFieldList(899);
            peachw_export.AddToExportFieldList(900);
            peachw_export.AddToExportFieldList(901);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(902); }

            peachw_export.AddToExportFieldList(903);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(904); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(905); }
            peachw_export.AddToExportFieldList(906);
            peachw_export.AddToExportFieldList(907);
            peachw_export.AddToExportFieldList(908);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(909); }

            peachw_export.AddToExportFieldList(910);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(911); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(912); }
            peachw_export.AddToExportFieldList(913);
            peachw_export.AddToExportFieldList(914);
            peachw_export.AddToExportFieldList(915);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(916); }

            peachw_export.AddToExportFieldList(917);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(918); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(919); }
            peachw_export.AddToExportFieldList(920);
            peachw_export.AddToExportFieldList(921);
            peachw_export.AddToExportFieldList(922);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(923); }

            peachw_export.AddToExportFieldList(924);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(925); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(926); }
            peachw_export.AddToExportFieldList(927);
            peachw_export.AddToExportFieldList(928);
            peachw_export.AddToExportFieldList(929);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(930); }

            peachw_export.AddToExportFieldList(931);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(932); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(933); }
            peachw_export.AddToExportFieldList(934);
            peachw_export.AddToExportFieldList(935);
            peachw_export.AddToExportFieldList(936);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(937); }

            peachw_export.AddToExportFieldList(938);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(939); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(940); }
            peachw_export.AddToExportFieldList(941);
            peachw_export.AddToExportFieldList(942);
            peachw_export.AddToExportFieldList(943);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(944); }

            peachw_export.AddToExportFieldList(945);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(946); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(947); }
            peachw_export.AddToExportFieldList(948);
            peachw_export.AddToExportFieldList(949);
            peachw_export.AddToExportFieldList(950);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(951); }

            peachw_export.AddToExportFieldList(952);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(953); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(954); }
            peachw_export.AddToExportFieldList(955);
            peachw_export.AddToExportFieldList(956);
            peachw_export.AddToExportFieldList(957);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(958); }

            peachw_export.AddToExportFieldList(959);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(960); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(961); }
            peachw_export.AddToExportFieldList(962);
            peachw_export.AddToExportFieldList(963);
            peachw_export.AddToExportFieldList(964);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(965); }

            peachw_export.AddToExportFieldList(966);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(967); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(968); }
            peachw_export.AddToExportFieldList(969);
            peachw_export.AddToExportFieldList(970);
            peachw_export.AddToExportFieldList(971);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(972); }

            peachw_export.AddToExportFieldList(973);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(974); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(975); }
            peachw_export.AddToExportFieldList(976);
            peachw_export.AddToExportFieldList(977);
            peachw_export.AddToExportFieldList(978);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(979); }

            peachw_export.AddToExportFieldList(980);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(981); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(982); }
            peachw_export.AddToExportFieldList(983);
            peachw_export.AddToExportFieldList(984);
            peachw_export.AddToExportFieldList(985);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(986); }

            peachw_export.AddToExportFieldList(987);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(988); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(989); }
            peachw_export.AddToExportFieldList(990);
            peachw_export.AddToExportFieldList(991);
            peachw_export.AddToExportFieldList(992);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(993); }

            peachw_export.AddToExportFieldList(994);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(995); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(996); }
            peachw_export.AddToExportFieldList(997);
            peachw_export.AddToExportFieldList(998);
            peachw_export.AddToExportFieldList(999);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1000); }

            peachw_export.AddToExportFieldList(1001);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1002); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1003); }
            peachw_export.AddToExportFieldList(1004);
            peachw_export.AddToExportFieldList(1005);
            peachw_export.AddToExportFieldList(1006);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1007); }

            peachw_export.AddToExportFieldList(1008);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1009); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1010); }
            peachw_export.AddToExportFieldList(1011);
            peachw_export.AddToExportFieldList(1012);
            peachw_export.AddToExportFieldList(1013);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1014); }

            peachw_export.AddToExportFieldList(1015);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1016); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1017); }
            peachw_export.AddToExportFieldList(1018);
            peachw_export.AddToExportFieldList(1019);
            peachw_export.AddToExportFieldList(1020);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1021); }

            peachw_export.AddToExportFieldList(1022);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1023); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1024); }
            peachw_export.AddToExportFieldList(1025);
            peachw_export.AddToExportFieldList(1026);
            peachw_export.AddToExportFieldList(1027);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1028); }

            peachw_export.AddToExportFieldList(1029);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1030); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1031); }
            peachw_export.AddToExportFieldList(1032);
            peachw_export.AddToExportFieldList(1033);
            peachw_export.AddToExportFieldList(1034);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1035); }

            peachw_export.AddToExportFieldList(1036);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1037); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1038); }
            peachw_export.AddToExportFieldList(1039);
            peachw_export.AddToExportFieldList(1040);
            peachw_export.AddToExportFieldList(1041);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1042); }

            peachw_export.AddToExportFieldList(1043);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1044); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1045); }
            peachw_export.AddToExportFieldList(1046);
            peachw_export.AddToExportFieldList(1047);
            peachw_export.AddToExportFieldList(1048);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1049); }

            peachw_export.AddToExportFieldList(1050);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1051); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1052); }
            peachw_export.AddToExportFieldList(1053);
            peachw_export.AddToExportFieldList(1054);
            peachw_export.AddToExportFieldList(1055);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1056); }

            peachw_export.AddToExportFieldList(1057);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1058); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1059); }
            peachw_export.AddToExportFieldList(1060);
            peachw_export.AddToExportFieldList(1061);
            peachw_export.AddToExportFieldList(1062);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1063); }

            peachw_export.AddToExportFieldList(1064);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1065); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1066); }
            peachw_export.AddToExportFieldList(1067);
            peachw_export.AddToExportFieldList(1068);
            peachw_export.AddToExportFieldList(1069);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1070); }

            peachw_export.AddToExportFieldList(1071);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1072); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1073); }
            peachw_export.AddToExportFieldList(1074);
            peachw_export.AddToExportFieldList(1075);
            peachw_export.AddToExportFieldList(1076);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1077); }

            peachw_export.AddToExportFieldList(1078);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1079); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1080); }
            peachw_export.AddToExportFieldList(1081);
            peachw_export.AddToExportFieldList(1082);
            peachw_export.AddToExportFieldList(1083);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1084); }

            peachw_export.AddToExportFieldList(1085);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1086); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1087); }
            peachw_export.AddToExportFieldList(1088);
            peachw_export.AddToExportFieldList(1089);
            peachw_export.AddToExportFieldList(1090);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1091); }

            peachw_export.AddToExportFieldList(1092);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1093); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1094); }
            peachw_export.AddToExportFieldList(1095);
            peachw_export.AddToExportFieldList(1096);
            peachw_export.AddToExportFieldList(1097);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1098); }

            peachw_export.AddToExportFieldList(1099);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1100); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1101); }
            peachw_export.AddToExportFieldList(1102);
            peachw_export.AddToExportFieldList(1103);
            peachw_export.AddToExportFieldList(1104);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1105); }

            peachw_export.AddToExportFieldList(1106);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1107); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1108); }
            peachw_export.AddToExportFieldList(1109);
            peachw_export.AddToExportFieldList(1110);
            peachw_export.AddToExportFieldList(1111);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1112); }

            peachw_export.AddToExportFieldList(1113);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1114); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1115); }
            peachw_export.AddToExportFieldList(1116);
            peachw_export.AddToExportFieldList(1117);
            peachw_export.AddToExportFieldList(1118);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1119); }

            peachw_export.AddToExportFieldList(1120);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1121); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1122); }
            peachw_export.AddToExportFieldList(1123);
            peachw_export.AddToExportFieldList(1124);
            peachw_export.AddToExportFieldList(1125);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1126); }

            peachw_export.AddToExportFieldList(1127);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1128); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1129); }
            peachw_export.AddToExportFieldList(1130);
            peachw_export.AddToExportFieldList(1131);
            peachw_export.AddToExportFieldList(1132);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1133); }

            peachw_export.AddToExportFieldList(1134);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1135); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1136); }
            peachw_export.AddToExportFieldList(1137);
            peachw_export.AddToExportFieldList(1138);
            peachw_export.AddToExportFieldList(1139);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1140); }

            peachw_export.AddToExportFieldList(1141);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1142); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1143); }
            peachw_export.AddToExportFieldList(1144);
            peachw_export.AddToExportFieldList(1145);
            peachw_export.AddToExportFieldList(1146);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1147); }

            peachw_export.AddToExportFieldList(1148);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1149); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1150); }
            peachw_export.AddToExportFieldList(1151);
            peachw_export.AddToExportFieldList(1152);
            peachw_export.AddToExportFieldList(1153);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1154); }

            peachw_export.AddToExportFieldList(1155);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1156); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1157); }
            peachw_export.AddToExportFieldList(1158);
            peachw_export.AddToExportFieldList(1159);
            peachw_export.AddToExportFieldList(1160);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1161); }

            peachw_export.AddToExportFieldList(1162);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1163); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1164); }
            peachw_export.AddToExportFieldList(1165);
            peachw_export.AddToExportFieldList(1166);
            peachw_export.AddToExportFieldList(1167);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1168); }

            peachw_export.AddToExportFieldList(1169);
            if (settings.IncludeLiabilityAccounts) { peachw_export.AddToExportFieldList(1170); }
            if (settings.IncludeExpenseAccounts) { peachw_export.AddToExportFieldList(1171); }
            peachw_export.AddToExportFieldList(1172);
            peachw_export.AddToExportFieldList(1173);
            peachw_export.AddToExportFieldList(1174);
            if (settings.IncludeFieldsForGross) { peachw_export.AddToExportFieldList(1175); }

            // The header flag, output path and file type are all set before Export() runs. The
            // path given here is the one that every later step rebuilds from the same settings.
            peachw_export.SetIncludeHeadersFlag(1);
            peachw_export.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            peachw_export.SetFileType(PeachwIEFileType.peachwIEFileTypeXML);
            peachw_export.Export();
            // CheckIfBeingUsedByAnotherProcess is called at each handoff of this file: after the
            // COM export, before the writer reopens it, and after the writer has closed it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validation runs only when the export produced the file. When the file is missing,
            // this step and its log lines are skipped.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) { logger.Log("BOEmployee.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug); }
                if (logger != null) { logger.Log("Validating employee data file to ensure formatting requirements...", Logger.LogType.Detail); }
                if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null) { logger.Log("BOEmployee.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug); }

            if (logger != null) { logger.Log("BOEmployee.Export(): Reading employee information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug); }

            // The CSV data is loaded once, before parsing starts, whether or not
            // IncludeCSVOnlyAccessibleFields is set. Its rows are looked up only at the end of
            // each record, and only when that flag is on.
            CSVFile EmployeeAdditional = LoadAdditionalCSVEmployeeFields(settings, logger);

            // A forward-only reader streams the file, so the objects are built in a single pass
            // without loading the whole document into memory. It must be closed before the writer
            // below opens the same path.
            XmlTextReader reader1 = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver set, the reader does not fetch external DTDs or entities that the
            // file refers to.
            reader1.XmlResolver = null;
            int EmployeeRecordCount1 = 0;

            // The outer loop only looks for PAW_Employee start tags. Every other node outside a
            // record, including the root element, is read past without effect.
            while (reader1.Read())
            {
                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "PAW_Employee")
                {
                    // EmployeeRecordCount1 counts record start tags and feeds the progress
                    // messages and the closing summary. It is raised before the object is built,
                    // so the first message reports record 1.
                    EmployeeRecordCount1++;
                    if (logger != null) { logger.Log("Loading employees data file. Currently parsing record " + Convert.ToString(EmployeeRecordCount1) + "...", Logger.LogType.Detail); }
                    if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

                    // A fresh object per record; properties whose elements are absent from the
                    // record keep whatever value a new BOEmployee starts with. The pay info,
                    // employee field, employer field and direct-deposit lists below are filled by
                    // index into this object's own lists and are never appended to.
                    BOEmployee boe = new BOEmployee();

                    // Each pass calls Read once and then tests the current node against every
                    // element name in turn. ReadElementContentAsString and ReadElementContentAsInt
                    // consume the whole element and leave the reader on the node after its end
                    // tag, so the later tests in the same pass see that node. If that node is an
                    // element whose test comes earlier in the chain, the Read at the top of the
                    // next pass moves past it. XmlTextReader reports whitespace between tags as
                    // nodes by default, so when whitespace separates elements the following node
                    // is a whitespace node.
                    while (reader1.Read())
                    {
                        #region populate object properties from xml file

                        // ID has to be set before the record ends, because the CSV merge at the
                        // closing tag looks its row up by boe.EmployeeID.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "ID")
                        {
                            boe.EmployeeID = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "FirstName")
                        {
                            boe.EmployeeFirstName = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "LastName")
                        {
                            boe.EmployeeLastName = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "MiddleInitial")
                        {
                            boe.EmployeeMiddleInitial = reader1.ReadElementContentAsString();
                        }

                        // Boolean elements are upper-cased and compared with TRUE. "true", "True"
                        // and "TRUE" all give true, while "FALSE", "1", "yes" or an empty element
                        // give false. Every flag element below follows this same rule.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "isSalesRep")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.IsSalesRep = true;
                            }
                            else
                            {
                                boe.IsSalesRep = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "isEmployee")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.IsEmployee = true;
                            }
                            else
                            {
                                boe.IsEmployee = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "isInactive")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.Inactive = true;
                            }
                            else
                            {
                                boe.Inactive = false;
                            }
                        }

                        // Address children are read in a nested loop that ends at the Address end
                        // tag, so Line1 to Country are matched only while inside Address. A City
                        // or State element anywhere else in the record is not picked up by this
                        // block.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Address")
                        {
                            while (reader1.Read())
                            {
                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Line1")
                                {
                                    boe.EmployeeAddressLine1 = reader1.ReadElementContentAsString();
                                }

                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Line2")
                                {
                                    boe.EmployeeAddressLine2 = reader1.ReadElementContentAsString();
                                }

                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "City")
                                {
                                    boe.EmployeeAddressCity = reader1.ReadElementContentAsString();
                                }

                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "State")
                                {
                                    boe.EmployeeAddressState = reader1.ReadElementContentAsString();
                                }

                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Zip")
                                {
                                    boe.EmployeeAddressZip = reader1.ReadElementContentAsString();
                                }

                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Country")
                                {
                                    boe.EmployeeCountry = reader1.ReadElementContentAsString();
                                }
                                // Breaking on the Address end tag hands control back to the rest
                                // of the outer pass. None of the remaining tests match an end tag,
                                // so the next Read moves on to the following node.
                                if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "Address")
                                {
                                    break;
                                }
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "SocialSecurityNumber")
                        {
                            boe.EmployeeSSN = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Category")
                        {
                            boe.EmployeeType = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Phone")
                        {
                            boe.HomePhone = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "EmployeeEMail")
                        {
                            boe.EmailAddress = reader1.ReadElementContentAsString();
                        }

                        // Integer elements use ReadElementContentAsInt, which throws when the
                        // element is empty or holds text such as "1.0". The same holds for every
                        // int field below, and such an exception leaves the method, ending the
                        // whole export.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "FederalFilingStatus")
                        {
                            boe.FederalFilingStatus = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Allowances")
                        {
                            boe.FederalAllowances = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "ExtraFIT")
                        {
                            // Commas are removed before conversion, so "1,234.50" becomes 1234.50.
                            // Convert.ToDecimal parses with the invariant culture, and an empty
                            // element throws here.
                            boe.AdditionalFederalWithholdings = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "StateFilingStatus")
                        {
                            boe.StateFilingStatus = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "StateAllowances")
                        {
                            boe.StateAllowances = reader1.ReadElementContentAsInt();
                        }

                        // StateNumber is stored as the decimal AdditionalStateWithholdings. As
                        // with ExtraFIT, commas are dropped first, so "2,000" becomes 2000 and is
                        // written back as "2000".
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "StateNumber")
                        {
                            boe.AdditionalStateWithholdings = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "ResidentState")
                        {
                            boe.StateOfResidence = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "LocalFilingStatus")
                        {
                            boe.LocalFilingStatus = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "LocalAllowances")
                        {
                            boe.LocalAllowances = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "LocalNumber")
                        {
                            boe.AdditionalLocalWithholdings = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "ResidentLocality")
                        {
                            boe.LocalityOfResidence = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Retirement")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.RetirementPlan = true;
                            }
                            else
                            {
                                boe.RetirementPlan = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Statutory")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.StatutoryEmployee = true;
                            }
                            else
                            {
                                boe.StatutoryEmployee = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Special1Allowance")
                        {
                            boe.Special1Allowances = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Special2Allowance")
                        {
                            boe.Special2Allowances = reader1.ReadElementContentAsInt();
                        }

                        // _401k_Number maps to K401Percentage. The element name is matched exactly
                        // as the file spells it, leading underscore included, here and in the
                        // writer.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "_401k_Number")
                        {
                            boe.K401Percentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Special1_Number")
                        {
                            boe.Special1AdditionalWithholdings = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Special2_Number")
                        {
                            boe.Special2AdditionalWithholdings = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        // Dates stay as the raw element text and are never parsed. Whatever format
                        // the file uses is written back unchanged, with an xsi:type of paw:date.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Hire_Date")
                        {
                            boe.DateHired = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Termination_Date")
                        {
                            boe.DateTerminated = reader1.ReadElementContentAsString();
                        }

                        // When IncludeGUIDs is off, an EmployeeGUID element in the file is read
                        // past, and the writer leaves it out as well, so the rewritten file holds
                        // no employee GUID.
                        if (settings.IncludeGUIDs && reader1.NodeType == XmlNodeType.Element && reader1.Name == "EmployeeGUID")
                        {
                            boe.EmployeeGUID = reader1.ReadElementContentAsString();
                        }

                        // CustomFields holds one Value per CustomField. Values are assigned to
                        // CustomField1 to CustomField5 by their position in the file, not by any
                        // key.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CustomFields")
                        {
                            int CustomFieldCount = 0;

                            while (reader1.Read())
                            {
                                // The counter rises at each CustomField start tag, so the first
                                // Value goes to CustomField1. A CustomField with no Value still
                                // uses up a slot, and a Value in a sixth or later CustomField
                                // matches none of the branches and is left unread.
                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CustomField")
                                {
                                    CustomFieldCount += 1;

                                    while (reader1.Read())
                                    {
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Value")
                                        {
                                            if (CustomFieldCount == 1)
                                            {
                                                boe.CustomField1 = reader1.ReadElementContentAsString();
                                            }
                                            else if (CustomFieldCount == 2)
                                            {
                                                boe.CustomField2 = reader1.ReadElementContentAsString();
                                            }
                                            else if (CustomFieldCount == 3)
                                            {
                                                boe.CustomField3 = reader1.ReadElementContentAsString();
                                            }
                                            else if (CustomFieldCount == 4)
                                            {
                                                boe.CustomField4 = reader1.ReadElementContentAsString();
                                            }
                                            else if (CustomFieldCount == 5)
                                            {
                                                boe.CustomField5 = reader1.ReadElementContentAsString();
                                            }
                                        }

                                        if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "CustomField")
                                        {
                                            break;
                                        }
                                    }
                                }
                                // Each inner loop stops at its own CustomField end tag, and this
                                // loop stops at the CustomFields end tag, leaving the main pass on
                                // that end tag.
                                if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "CustomFields")
                                {
                                    break;
                                }
                            }
                        }

                        // Pay_Status is kept in PayMethod as an integer code and written back
                        // unchanged.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Pay_Status")
                        {
                            boe.PayMethod = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Pay_Frequency")
                        {
                            boe.PayFrequency = reader1.ReadElementContentAsInt();
                        }

                        // Decimal parsing keeps the scale of the text: "80.00" becomes 80.00m and
                        // is written back as "80.00". Apart from removed commas, amounts therefore
                        // round-trip digit for digit.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Hours_Per_Period")
                        {
                            boe.HoursPerPayPeriod = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Billing_Rate")
                        {
                            boe.HourlyBillingRate = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        // PayInfoFieldCount is the index into EmployeePayInfoList. It starts at 0
                        // and rises only when a PayInfoField end tag is seen, so the n-th
                        // PayInfoField in the file fills entry n-1.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "PayInfoFields")
                        {
                            int PayInfoFieldCount = 0;

                            while (reader1.Read())
                            {
                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "PayInfoField")
                                {
                                    while (reader1.Read())
                                    {
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "useStandard")
                                        {
                                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                // The list is indexed, never appended to, so it must
                                                // already have an entry at every index that the
                                                // file's PayInfoField elements reach.
                                                boe.EmployeePayInfoList[PayInfoFieldCount].UseStandardGLAccount = true;
                                            }
                                            else
                                            {
                                                boe.EmployeePayInfoList[PayInfoFieldCount].UseStandardGLAccount = false;
                                            }
                                        }
                                        // AccountID also occurs inside EmployeeField and
                                        // EmployerField, but this test only sees the one inside
                                        // PayInfoField because it runs in this nested loop.
                                        // Without IncludePayInfoAccountIDs the element is read
                                        // past and UseAccountID keeps its starting value.
                                        if (settings.IncludePayInfoAccountIDs && reader1.NodeType == XmlNodeType.Element && reader1.Name == "AccountID")
                                        {
                                            boe.EmployeePayInfoList[PayInfoFieldCount].UseAccountID = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Rate")
                                        {
                                            boe.EmployeePayInfoList[PayInfoFieldCount].PayRate = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                                        }

                                        // Raising the index on the end tag rather than the start
                                        // tag keeps every child of one PayInfoField on the same
                                        // list entry.
                                        if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "PayInfoField")
                                        {
                                            PayInfoFieldCount += 1;
                                            break;
                                        }
                                    }
                                }
                                if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "PayInfoFields")
                                {
                                    break;
                                }
                            }
                        }

                        // EmployeeFields works like PayInfoFields: EmployeeFieldCount indexes
                        // EmployeeFields and moves on at each EmployeeField end tag. The Key
                        // attribute that the writer adds is not read, so position alone decides
                        // which entry is filled.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "EmployeeFields")
                        {
                            int EmployeeFieldCount = 0;

                            while (reader1.Read())
                            {
                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "EmployeeField")
                                {
                                    while (reader1.Read())
                                    {
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "useCustom")
                                        {
                                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                boe.EmployeeFields[EmployeeFieldCount].UseCustom = true;
                                            }
                                            else
                                            {
                                                boe.EmployeeFields[EmployeeFieldCount].UseCustom = false;
                                            }
                                        }
                                        // Here AccountID fills the AccountID of the employee field
                                        // entry, and only when IncludeLiabilityAccounts is set.
                                        if (settings.IncludeLiabilityAccounts && reader1.NodeType == XmlNodeType.Element && reader1.Name == "AccountID")
                                        {
                                            boe.EmployeeFields[EmployeeFieldCount].AccountID = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Calculatable")
                                        {
                                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                boe.EmployeeFields[EmployeeFieldCount].IsCalculated = true;
                                            }
                                            else
                                            {
                                                boe.EmployeeFields[EmployeeFieldCount].IsCalculated = false;
                                            }
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CalculationName")
                                        {
                                            boe.EmployeeFields[EmployeeFieldCount].CalculationName = reader1.ReadElementContentAsString();
                                        }
                                        // DefaultAmount goes to DollarAmount through the same
                                        // comma-stripping decimal conversion, so an empty
                                        // DefaultAmount element throws.
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "DefaultAmount")
                                        {
                                            boe.EmployeeFields[EmployeeFieldCount].DollarAmount = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                                        }
                                        // FieldsForGross text is kept as it stands in
                                        // AdjustmentCode, with no parsing.
                                        if (settings.IncludeFieldsForGross && reader1.NodeType == XmlNodeType.Element && reader1.Name == "FieldsForGross")
                                        {
                                            boe.EmployeeFields[EmployeeFieldCount].AdjustmentCode = reader1.ReadElementContentAsString();
                                        }

                                        if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "EmployeeField")
                                        {
                                            EmployeeFieldCount += 1;
                                            break;
                                        }
                                    }
                                }
                                if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "EmployeeFields")
                                {
                                    break;
                                }
                            }
                        }

                        // The container and its children are matched by the exact names
                        // EmpolyerFields and EmployerField, the same spellings the writer uses, so
                        // renaming either on only one side would stop these values from coming
                        // back on the next read.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "EmpolyerFields")
                        {
                            int EmployerFieldCount = 0;

                            while (reader1.Read())
                            {
                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "EmployerField")
                                {
                                    while (reader1.Read())
                                    {
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "useCustom")
                                        {
                                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                boe.CompanyFields[EmployerFieldCount].UseCustom = true;
                                            }
                                            else
                                            {
                                                boe.CompanyFields[EmployerFieldCount].UseCustom = false;
                                            }
                                        }
                                        if (settings.IncludeLiabilityAccounts && reader1.NodeType == XmlNodeType.Element && reader1.Name == "AccountID")
                                        {
                                            boe.CompanyFields[EmployerFieldCount].LiabilityAccountID = reader1.ReadElementContentAsString();
                                        }
                                        // ContraAccountID is kept in ExpenseAccountID and needs
                                        // IncludeExpenseAccounts, while AccountID in this block
                                        // goes to LiabilityAccountID and needs
                                        // IncludeLiabilityAccounts.
                                        if (settings.IncludeExpenseAccounts && reader1.NodeType == XmlNodeType.Element && reader1.Name == "ContraAccountID")
                                        {
                                            boe.CompanyFields[EmployerFieldCount].ExpenseAccountID = reader1.ReadElementContentAsString();
                                        }

                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Calculatable")
                                        {
                                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                                            {
                                                boe.CompanyFields[EmployerFieldCount].IsCalculated = true;
                                            }
                                            else
                                            {
                                                boe.CompanyFields[EmployerFieldCount].IsCalculated = false;
                                            }
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CalculationName")
                                        {
                                            boe.CompanyFields[EmployerFieldCount].CalculationName = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "DefaultAmount")
                                        {
                                            // Same comma-stripping conversion as the employee
                                            // fields; an empty DefaultAmount throws here too.
                                            boe.CompanyFields[EmployerFieldCount].DollarAmount = Convert.ToDecimal((reader1.ReadElementContentAsString()).Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (settings.IncludeFieldsForGross && reader1.NodeType == XmlNodeType.Element && reader1.Name == "FieldsForGross")
                                        {
                                            boe.CompanyFields[EmployerFieldCount].AdjustmentCode = reader1.ReadElementContentAsString();
                                        }

                                        if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "EmployerField")
                                        {
                                            EmployerFieldCount += 1;
                                            break;
                                        }
                                    }
                                }
                                if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "EmpolyerFields")
                                {
                                    break;
                                }
                            }
                        }

                        // Entered only when IncludeDirectDeposit is set. Otherwise the child
                        // elements pass through the main tests, none of which match their names,
                        // and the object's direct-deposit entries keep their starting values.
                        if (settings.IncludeDirectDeposit && reader1.NodeType == XmlNodeType.Element && reader1.Name == "DirectDepositAccounts")
                        {
                            int DirectDepositAccountCount = 0;

                            while (reader1.Read())
                            {
                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "DirectDepositAccount")
                                {
                                    while (reader1.Read())
                                    {
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Index")
                                        {
                                            // Entries are filled by position: the first
                                            // DirectDepositAccount fills index 0, whatever its
                                            // Index element holds. Index itself is only stored in
                                            // PreNoteIndex.
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].PreNoteIndex = reader1.ReadElementContentAsInt();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "AccountType")
                                        {
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].BankAccountType = reader1.ReadElementContentAsInt();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "AccountNumber")
                                        {
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].BankAccountNumber = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RoutingNumber")
                                        {
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].RoutingNumber = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "PreNoteStatus")
                                        {
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].PreNoteStatus = reader1.ReadElementContentAsInt();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "PreNoteDate")
                                        {
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].PreNoteDate = reader1.ReadElementContentAsString();
                                        }
                                        // PreNoteGUID is read only when both IncludeDirectDeposit
                                        // and IncludeGUIDs are set.
                                        if (settings.IncludeGUIDs && reader1.NodeType == XmlNodeType.Element && reader1.Name == "PreNoteGUID")
                                        {
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].PreNoteGUID = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "AccountPercent")
                                        {
                                            boe.EmployeeDirectDepositAccountList[DirectDepositAccountCount].AccountPercent = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                                        }

                                        if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "DirectDepositAccount")
                                        {
                                            DirectDepositAccountCount += 1;
                                            break;
                                        }
                                    }
                                }
                                if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "DirectDepositAccounts")
                                {
                                    break;
                                }
                            }
                        }

                        // Every RaiseDetail writes into the same single set of raise properties on
                        // the object. With several details in the file, the values of the last one
                        // are the ones kept, and the writer emits just that one.
                        if (settings.IncludeRaiseHistory && reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaiseHistory")
                        {
                            int RaiseCount = 0;

                            while (reader1.Read())
                            {
                                if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaiseDetail")
                                {
                                    while (reader1.Read())
                                    {
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaiseDate")
                                        {
                                            boe.DateOfRaise = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaiseRateIndex")
                                        {
                                            boe.ApplicableRateIndex = reader1.ReadElementContentAsInt();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaiseRateName")
                                        {
                                            boe.ApplicableRateName = reader1.ReadElementContentAsString();
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "BaseAmount")
                                        {
                                            boe.BaseAmount = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaiseAmount")
                                        {
                                            boe.RaiseAmount = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaisePercent")
                                        {
                                            boe.RaisePercentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                                        }
                                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "RaiseNotes")
                                        {
                                            boe.RaiseNotes = reader1.ReadElementContentAsString();
                                        }

                                        if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "RaiseDetail")
                                        {
                                            RaiseCount += 1;
                                            break;
                                        }
                                    }
                                }
                                if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "RaiseHistory")
                                {
                                    break;
                                }
                            }
                        }

                        // Suffix, birth date and rehire date are plain strings. The two dates are
                        // written back with the paw:date type attribute.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Employee_Suffix")
                        {
                            boe.EmployeeSuffix = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Employee_Birth_Date")
                        {
                            boe.DateOfBirth = reader1.ReadElementContentAsString();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Rehire_Date")
                        {
                            boe.DateRehired = reader1.ReadElementContentAsString();
                        }

                        // Gender is read as an integer code, so a non-numeric or empty Gender
                        // element throws.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Gender")
                        {
                            boe.Gender = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Health_Insurance_Eligible")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.HealthInsuranceEligible = true;
                            }
                            else
                            {
                                boe.HealthInsuranceEligible = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Receives_Electronic_W2")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.ReceivesElectronicW2 = true;
                            }
                            else
                            {
                                boe.ReceivesElectronicW2 = false;
                            }
                        }

                        // The hour amounts in this group are decimals parsed like the others, so
                        // an empty element throws.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Annual_Vacation_Hours_Given")
                        {
                            boe.AnnualVacationHoursGiven = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        // The ...ReceivedOn elements are integer codes, unlike the decimal hour
                        // amounts around them.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Vacation_Hours_Received_On")
                        {
                            boe.VacationHoursReceivedOn = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Vacation_Hours_Maximum")
                        {
                            boe.VacationHoursMaximum = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Annual_Sick_Time_Hours_Given")
                        {
                            boe.AnnualSickHoursGiven = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Sick_Time_Hours_Received_On")
                        {
                            boe.SickHoursReceivedOn = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Sick_Time_Hours_Maximum")
                        {
                            boe.SickHoursMaximum = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        // The FSA amounts are decimals, while Dependent_FSA_Status among them is
                        // an integer code.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Medical_FSA_Amount")
                        {
                            boe.MedicalFSAAmount = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Dependent_FSA_Amount")
                        {
                            boe.DependentFSAAmount = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Dependent_FSA_Status")
                        {
                            boe.DependentFSAStatus = reader1.ReadElementContentAsInt();
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Adoption_FSA_Amount")
                        {
                            boe.AdoptionFSAAmount = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "SIMPLE_Percentage")
                        {
                            boe.SIMPLEPercentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        // The retirement percentages are read one element per property, and each
                        // must hold a number.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Percentage_Roth_401k")
                        {
                            boe.RothK401Percentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Percentage_Roth_IRA")
                        {
                            boe.RothIRAPercentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Percentage_IRA")
                        {
                            boe.IRAPercentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Percentage_403b")
                        {
                            boe.B403Percentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Percentage_Roth_403b")
                        {
                            boe.RothB403Percentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Percentage_457b")
                        {
                            boe.B457Percentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "Percentage_408k")
                        {
                            boe.K408Percentage = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        // Catch-up flags use the same upper-case TRUE comparison as the other
                        // booleans.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_401k")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.K401CatchUp = true;
                            }
                            else
                            {
                                boe.K401CatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_SIMPLE")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.SIMPLECatchUp = true;
                            }
                            else
                            {
                                boe.SIMPLECatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_Roth_401k")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.RothK401CatchUp = true;
                            }
                            else
                            {
                                boe.RothK401CatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_Roth_IRA")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.RothIRACatchUp = true;
                            }
                            else
                            {
                                boe.RothIRACatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_IRA")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.IRACatchUp = true;
                            }
                            else
                            {
                                boe.IRACatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_403b")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.B403CatchUp = true;
                            }
                            else
                            {
                                boe.B403CatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_Roth_403b")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.RothB403CatchUp = true;
                            }
                            else
                            {
                                boe.RothB403CatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_457b")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.B457CatchUp = true;
                            }
                            else
                            {
                                boe.B457CatchUp = false;
                            }
                        }

                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "CatchUp_408k")
                        {
                            if (reader1.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                boe.K408CatchUp = true;
                            }
                            else
                            {
                                boe.K408CatchUp = false;
                            }
                        }

                        #endregion

                        // TeltelioVacationAvailable writes to the same property as
                        // Annual_Vacation_Hours_Given, so whichever of the two comes later in a
                        // record wins. The writer only emits Annual_Vacation_Hours_Given, so the
                        // value ends up under that name in the rewritten file.
                        if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "TeltelioVacationAvailable")
                        {
                            boe.AnnualVacationHoursGiven = Convert.ToDecimal((reader1.ReadElementContentAsString().Replace(",", "")), CultureInfo.InvariantCulture);
                        }

                        // The record's end tag finishes the object: the optional CSV merge, then
                        // adding it to the collection, then a break back to the outer loop to look
                        // for the next record.
                        if (reader1.NodeType == XmlNodeType.EndElement && reader1.Name == "PAW_Employee")
                        {
                            // The extra CSV values are merged only with
                            // IncludeCSVOnlyAccessibleFields. Otherwise those properties keep
                            // their starting values, and they are still written into the CSV rows
                            // during the write phase.
                            if (settings.IncludeCSVOnlyAccessibleFields)
                            {
                                #region get the extra employee field data from the CSV file

                                // Returns a specific row from the CSV file based on the Employee ID,
                                // and then loads all the specific fields into the object from the cell's values (if any exist)

                                CSVRowCollection rows = GetCSVRowDataByEmployeeID(boe.EmployeeID, EmployeeAdditional.Rows);

                                // intPosition starts at 1 because cell 0 of each row holds the
                                // employee ID, as the writer lays it out. The post-increments then
                                // take cells 1 to 19 in turn, NickName first and
                                // I9VerificationDate last. Only the first row returned by the
                                // lookup is used.
                                int intPosition = 1;
                                boe.NickName = rows[0].Cells[intPosition++].Value;
                                boe.WorkPhone = rows[0].Cells[intPosition++].Value;
                                boe.MobilePhone = rows[0].Cells[intPosition++].Value;
                                boe.EmailAddress2 = rows[0].Cells[intPosition++].Value;
                                // Convert.ToInt32 on a string returns 0 for null but throws
                                // FormatException for an empty or non-numeric value. The numeric
                                // cells, EthnicOrigin, MaritalStatus, EmploymentStatus and
                                // I9VerificationStatus, must therefore hold digits.
                                boe.EthnicOrigin = Convert.ToInt32(rows[0].Cells[intPosition++].Value);
                                boe.MaritalStatus = Convert.ToInt32(rows[0].Cells[intPosition++].Value);
                                boe.EmergencyContactName = rows[0].Cells[intPosition++].Value;
                                boe.EmergencyContactRelationship = rows[0].Cells[intPosition++].Value;
                                boe.EmergencyContactPhone1 = rows[0].Cells[intPosition++].Value;
                                boe.EmergencyContactPhone2 = rows[0].Cells[intPosition++].Value;
                                boe.EmploymentStatus = Convert.ToInt32(rows[0].Cells[intPosition++].Value);
                                boe.JobTitle = rows[0].Cells[intPosition++].Value;
                                boe.JobCode = rows[0].Cells[intPosition++].Value;
                                boe.SupervisorID = rows[0].Cells[intPosition++].Value;
                                boe.Division = rows[0].Cells[intPosition++].Value;
                                boe.Location = rows[0].Cells[intPosition++].Value;
                                boe.Department = rows[0].Cells[intPosition++].Value;
                                boe.I9VerificationStatus = Convert.ToInt32(rows[0].Cells[intPosition++].Value);

                                // Only the last cell, index 19, is guarded. Any exception while
                                // reading it is swallowed and I9VerificationDate keeps its
                                // previous value; the earlier cells have no such guard.
                                try
                                {
                                    boe.I9VerificationDate = rows[0].Cells[intPosition++].Value;
                                }
                                catch (Exception)
                                {
                                    /* it's an empty field */
                                }

                                #endregion
                            }

                            // An object is added only when its record's end tag is reached. A
                            // record cut off by the end of the file is counted in
                            // EmployeeRecordCount1 but never added.
                            boec.Add(boe);

                            // The break leaves the record loop, and the outer loop resumes
                            // scanning from the node after this PAW_Employee end tag.
                            break;
                        }
                    }
                }
            }
            // The reader must be closed here, because the writer below opens the same path for
            // writing and replaces the exported content.
            reader1.Close();

            if (logger != null) { logger.Log("BOEmployee.Export(): Employee objects successfully built.", Logger.LogType.Debug); }

            // This summary reports the number of record start tags, which is larger than
            // boec.Count only when a record was cut off.
            if (logger != null) { logger.Log(Convert.ToString(EmployeeRecordCount1) + " employees successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail); }
            if (logger != null) { logger.Log("-1", Logger.LogType.Percentage); }

            #region write object properties out to file
            // Called right before the writer reopens the file that the reader has just released.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) { logger.Log("BOEmployee.Export(): Writing employee information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug); }

            // csvf1 gets one row per employee, built after that employee's XML children in the
            // loop below.
            CSVFile csvf1 = new CSVFile(false);

            // Opening the XmlTextWriter on this path truncates the exported file, so from here on
            // the data exists only in boec until it is written out again, encoded as UTF-8.
            XmlTextWriter writer1 = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", Encoding.UTF8);
            // Indentation only changes the layout. A later read of this file sees the added
            // whitespace as separate nodes, which the reader's name tests ignore.
            writer1.Formatting = Formatting.Indented;

            // The root element is opened once and closed after the loop, with every employee
            // element nested inside it.
            writer1.WriteStartElement("PAW_Employees");
            // These attributes declare the paw, xsi and xsd prefixes on the root, so the xsi:type
            // attributes and the paw: type values written on child elements use prefixes declared
            // in the file.
            writer1.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            writer1.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            writer1.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // recordcount runs from 1 within the loop and drives the progress messages.
            int recordcount = 0;

            foreach (BOEmployee boe in boec)
            {
                recordcount += 1;
                // boec.Count does not change during the loop, so the messages run from "1 of N" to
                // "N of N".
                if (logger != null) { logger.Log("Writing data for employee " + recordcount + " of " + boec.Count + " to file...", Logger.LogType.Detail); }
                // Progress is recordcount divided by boec.Count times 100, cut to an int: writing
                // employee 3 of 8 gives 37.5, logged as 37, and the last employee always gives
                // 100. Count is at least 1 whenever this body runs, so the division never has a
                // zero divisor.
                if (logger != null) { int x = (int)(((decimal)recordcount / (decimal)boec.Count) * 100); logger.Log(x.ToString(), Logger.LogType.Percentage); }

                // Each employee becomes one PAW_Employee element typed paw:employee, with children
                // written in a fixed order that follows the parser's name tests.
                writer1.WriteStartElement("PAW_Employee");
                writer1.WriteAttributeString("xsi:type", "paw:employee");

                // ID carries the paw:id type, as the AccountID and ContraAccountID elements
                // written later do.
                writer1.WriteStartElement("ID");
                writer1.WriteAttributeString("xsi:type", "paw:id");
                writer1.WriteString(boe.EmployeeID);
                writer1.WriteEndElement();

                writer1.WriteStartElement("FirstName");
                writer1.WriteString(boe.EmployeeFirstName);
                writer1.WriteEndElement();

                writer1.WriteStartElement("LastName");
                writer1.WriteString(boe.EmployeeLastName);
                writer1.WriteEndElement();

                writer1.WriteStartElement("MiddleInitial");
                writer1.WriteString(boe.EmployeeMiddleInitial);
                writer1.WriteEndElement();

                // Booleans are written as the literal strings TRUE and FALSE, which the parser's
                // upper-case comparison reads back to the same values.
                writer1.WriteStartElement("isSalesRep");
                if (boe.IsSalesRep)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("isEmployee");
                if (boe.IsEmployee)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("isInactive");
                if (boe.Inactive)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                // Address children are written inside one Address element, matching the nested
                // loop the parser uses for them; the indentation of these lines follows the
                // element nesting.
                writer1.WriteStartElement("Address");

                    writer1.WriteStartElement("Line1");
                    writer1.WriteString(boe.EmployeeAddressLine1);
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("Line2");
                    writer1.WriteString(boe.EmployeeAddressLine2);
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("City");
                    writer1.WriteString(boe.EmployeeAddressCity);
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("State");
                    writer1.WriteString(boe.EmployeeAddressState);
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("Zip");
                    writer1.WriteString(boe.EmployeeAddressZip);
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("Country");
                    writer1.WriteString(boe.EmployeeCountry);
                    writer1.WriteEndElement();

                writer1.WriteEndElement();

                writer1.WriteStartElement("SocialSecurityNumber");
                writer1.WriteString(boe.EmployeeSSN);
                writer1.WriteEndElement();

                writer1.WriteStartElement("Category");
                writer1.WriteString(boe.EmployeeType);
                writer1.WriteEndElement();

                writer1.WriteStartElement("Phone");
                writer1.WriteString(boe.HomePhone);
                writer1.WriteEndElement();

                writer1.WriteStartElement("EmployeeEMail");
                writer1.WriteString(boe.EmailAddress);
                writer1.WriteEndElement();

                // Integer fields use the parameterless ToString and so are formatted with the
                // current culture, while the decimals below pass the invariant culture explicitly.
                writer1.WriteStartElement("FederalFilingStatus");
                writer1.WriteString(boe.FederalFilingStatus.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Allowances");
                writer1.WriteString(boe.FederalAllowances.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("ExtraFIT");
                // Decimal values are written with the invariant culture's ToString. The reader
                // strips commas before converting when the file is read back.
                writer1.WriteString(boe.AdditionalFederalWithholdings.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("StateFilingStatus");
                writer1.WriteString(boe.StateFilingStatus.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("StateAllowances");
                writer1.WriteString(boe.StateAllowances.ToString());
                writer1.WriteEndElement();

                // StateNumber, LocalNumber and the _Number elements hold decimals written with the
                // invariant culture, so their decimal separator is always a period.
                writer1.WriteStartElement("StateNumber");
                writer1.WriteString(boe.AdditionalStateWithholdings.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("ResidentState");
                writer1.WriteString(boe.StateOfResidence);
                writer1.WriteEndElement();

                writer1.WriteStartElement("LocalFilingStatus");
                writer1.WriteString(boe.LocalFilingStatus.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("LocalAllowances");
                writer1.WriteString(boe.LocalAllowances.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("LocalNumber");
                writer1.WriteString(boe.AdditionalLocalWithholdings.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("ResidentLocality");
                writer1.WriteString(boe.LocalityOfResidence);
                writer1.WriteEndElement();

                writer1.WriteStartElement("Retirement");
                if (boe.RetirementPlan)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("Statutory");
                if (boe.StatutoryEmployee)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("Special1Allowance");
                writer1.WriteString(boe.Special1Allowances.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Special2Allowance");
                writer1.WriteString(boe.Special2Allowances.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("_401k_Number");
                writer1.WriteString(boe.K401Percentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Special1_Number");
                writer1.WriteString(boe.Special1AdditionalWithholdings.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Special2_Number");
                writer1.WriteString(boe.Special2AdditionalWithholdings.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                // Dates get an xsi:type of paw:date and are written exactly as the strings that
                // were read.
                writer1.WriteStartElement("Hire_Date");
                writer1.WriteAttributeString("xsi:type", "paw:date");
                writer1.WriteString(boe.DateHired);
                writer1.WriteEndElement();

                writer1.WriteStartElement("Termination_Date");
                writer1.WriteAttributeString("xsi:type", "paw:date");
                writer1.WriteString(boe.DateTerminated);
                writer1.WriteEndElement();

                // Written only with IncludeGUIDs, the same flag under which the parser read it, so
                // EmployeeGUID is either present and filled or absent.
                if (settings.IncludeGUIDs)
                {
                    writer1.WriteStartElement("EmployeeGUID");
                    writer1.WriteString(boe.EmployeeGUID);
                    writer1.WriteEndElement();
                }

                // Exactly five CustomField elements are always written, one per property, even
                // when a property is empty or the file had fewer. Their order is what maps them
                // back to CustomField1 to CustomField5 on the next read.
                writer1.WriteStartElement("CustomFields");
                    writer1.WriteStartElement("CustomField");
                        writer1.WriteStartElement("Value");
                        writer1.WriteString(boe.CustomField1);
                        writer1.WriteEndElement();
                    writer1.WriteEndElement();
                    writer1.WriteStartElement("CustomField");
                    writer1.WriteStartElement("Value");
                    writer1.WriteString(boe.CustomField2);
                    writer1.WriteEndElement();
                    writer1.WriteEndElement();
                    writer1.WriteStartElement("CustomField");
                    writer1.WriteStartElement("Value");
                    writer1.WriteString(boe.CustomField3);
                    writer1.WriteEndElement();
                    writer1.WriteEndElement();
                    writer1.WriteStartElement("CustomField");
                    writer1.WriteStartElement("Value");
                    writer1.WriteString(boe.CustomField4);
                    writer1.WriteEndElement();
                    writer1.WriteEndElement();
                    writer1.WriteStartElement("CustomField");
                    writer1.WriteStartElement("Value");
                    writer1.WriteString(boe.CustomField5);
                    writer1.WriteEndElement();
                    writer1.WriteEndElement();
                writer1.WriteEndElement();

                writer1.WriteStartElement("Pay_Status");
                writer1.WriteString(boe.PayMethod.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Pay_Frequency");
                writer1.WriteString(boe.PayFrequency.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Hours_Per_Period");
                writer1.WriteString(boe.HoursPerPayPeriod.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Billing_Rate");
                writer1.WriteString(boe.HourlyBillingRate.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                // One PayInfoField is written per entry in EmployeePayInfoList, in list order, so
                // entry x returns to index x when the file is read again. An empty list still
                // writes an empty PayInfoFields element.
                writer1.WriteStartElement("PayInfoFields");
                for (int x = 0; x < boe.EmployeePayInfoList.Count; x++)
                {
                    writer1.WriteStartElement("PayInfoField");

                        writer1.WriteStartElement("useStandard");
                        if (boe.EmployeePayInfoList[x].UseStandardGLAccount)
                        {
                            writer1.WriteString("TRUE");
                        }
                        else
                        {
                            writer1.WriteString("FALSE");
                        }
                        writer1.WriteEndElement();

                        // AccountID is always written with its type attribute, but it gets text
                        // only when IncludePayInfoAccountIDs is set, so with the flag off every
                        // PayInfoField carries an empty AccountID.
                        writer1.WriteStartElement("AccountID");
                        writer1.WriteAttributeString("xsi:type", "paw:id");
                        if (settings.IncludePayInfoAccountIDs)
                        {
                            writer1.WriteString(boe.EmployeePayInfoList[x].UseAccountID);
                        }
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("Rate");
                        writer1.WriteString(boe.EmployeePayInfoList[x].PayRate.ToString(CultureInfo.InvariantCulture));
                        writer1.WriteEndElement();

                    writer1.WriteEndElement();
                }
                writer1.WriteEndElement();

                // EmployeeField elements are written one per entry of EmployeeFields, in list
                // order; an empty list still writes an empty EmployeeFields element.
                writer1.WriteStartElement("EmployeeFields");
                for (int x = 0; x < boe.EmployeeFields.Count; x++)
                {
                    writer1.WriteStartElement("EmployeeField");
                    // Key is 1-based: the first entry gets Key="1". The parser ignores Key and
                    // maps by position, which leads to the same entry as long as the order is
                    // kept.
                    writer1.WriteAttributeString("Key", (x + 1).ToString());

                        writer1.WriteStartElement("useCustom");
                        if (boe.EmployeeFields[x].UseCustom)
                        {
                            writer1.WriteString("TRUE");
                        }
                        else
                        {
                            writer1.WriteString("FALSE");
                        }
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("AccountID");
                        writer1.WriteAttributeString("xsi:type", "paw:id");
                        if (settings.IncludeLiabilityAccounts)
                        {
                            writer1.WriteString(boe.EmployeeFields[x].AccountID);
                        }
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("Calculatable");
                        if (boe.EmployeeFields[x].IsCalculated)
                        {
                            writer1.WriteString("TRUE");
                        }
                        else
                        {
                            writer1.WriteString("FALSE");
                        }
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("CalculationName");
                        writer1.WriteString(boe.EmployeeFields[x].CalculationName);
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("DefaultAmount");
                        writer1.WriteString(boe.EmployeeFields[x].DollarAmount.ToString(CultureInfo.InvariantCulture));
                        writer1.WriteEndElement();

                        // Unlike AccountID, FieldsForGross is left out entirely when its flag is
                        // off, rather than being written empty.
                        if (settings.IncludeFieldsForGross)
                        {
                            writer1.WriteStartElement("FieldsForGross");
                            writer1.WriteString(boe.EmployeeFields[x].AdjustmentCode);
                            writer1.WriteEndElement();
                        }

                    writer1.WriteEndElement();
                }
                writer1.WriteEndElement();

                // Employer fields are written from CompanyFields under the container name
                // EmpolyerFields, with the same Key numbering as EmployeeFields and an extra
                // ContraAccountID element.
                writer1.WriteStartElement("EmpolyerFields");
                for (int x = 0; x < boe.CompanyFields.Count; x++)
                {
                    writer1.WriteStartElement("EmployerField");
                    writer1.WriteAttributeString("Key", (x + 1).ToString());

                        writer1.WriteStartElement("useCustom");
                        if (boe.CompanyFields[x].UseCustom)
                        {
                            writer1.WriteString("TRUE");
                        }
                        else
                        {
                            writer1.WriteString("FALSE");
                        }
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("AccountID");
                        writer1.WriteAttributeString("xsi:type", "paw:id");
                        if (settings.IncludeLiabilityAccounts)
                        {
                            writer1.WriteString(boe.CompanyFields[x].LiabilityAccountID);
                        }
                        writer1.WriteEndElement();

                        // ContraAccountID is always present, but it is filled from
                        // ExpenseAccountID only with IncludeExpenseAccounts.
                        writer1.WriteStartElement("ContraAccountID");
                        writer1.WriteAttributeString("xsi:type", "paw:id");
                        if (settings.IncludeExpenseAccounts)
                        {
                            writer1.WriteString(boe.CompanyFields[x].ExpenseAccountID);
                        }
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("Calculatable");
                        if (boe.CompanyFields[x].IsCalculated)
                        {
                            writer1.WriteString("TRUE");
                        }
                        else
                        {
                            writer1.WriteString("FALSE");
                        }
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("CalculationName");
                        writer1.WriteString(boe.CompanyFields[x].CalculationName);
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("DefaultAmount");
                        writer1.WriteString(boe.CompanyFields[x].DollarAmount.ToString(CultureInfo.InvariantCulture));
                        writer1.WriteEndElement();

                        if (settings.IncludeFieldsForGross)
                        {
                            writer1.WriteStartElement("FieldsForGross");
                            writer1.WriteString(boe.CompanyFields[x].AdjustmentCode);
                            writer1.WriteEndElement();
                        }

                    writer1.WriteEndElement();
                }
                writer1.WriteEndElement();

                // Without IncludeDirectDeposit the whole DirectDepositAccounts element is left
                // out. With it, one DirectDepositAccount is written per list entry, in list order.
                if (settings.IncludeDirectDeposit)
                {
                    writer1.WriteStartElement("DirectDepositAccounts");
                    for (int x = 0; x < boe.EmployeeDirectDepositAccountList.Count; x++)
                    {
                        writer1.WriteStartElement("DirectDepositAccount");

                        writer1.WriteStartElement("Index");
                        // Index is written from PreNoteIndex, the value read from the same
                        // element, not from the loop counter x.
                        writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].PreNoteIndex.ToString());
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("AccountType");
                        writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].BankAccountType.ToString());
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("AccountNumber");
                        writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].BankAccountNumber);
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("RoutingNumber");
                        writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].RoutingNumber);
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("PreNoteStatus");
                        writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].PreNoteStatus.ToString());
                        writer1.WriteEndElement();

                        writer1.WriteStartElement("PreNoteDate");
                        writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].PreNoteDate);
                        writer1.WriteEndElement();

                        // PreNoteGUID appears only when both IncludeDirectDeposit and IncludeGUIDs
                        // are set.
                        if (settings.IncludeGUIDs)
                        {
                            writer1.WriteStartElement("PreNoteGUID");
                            writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].PreNoteGUID);
                            writer1.WriteEndElement();
                        }

                        writer1.WriteStartElement("AccountPercent");
                        writer1.WriteString(boe.EmployeeDirectDepositAccountList[x].AccountPercent.ToString(CultureInfo.InvariantCulture));
                        writer1.WriteEndElement();

                        writer1.WriteEndElement();
                    }
                    writer1.WriteEndElement();
                }

                // RaiseHistory always holds exactly one RaiseDetail, built from the single set of
                // raise properties on the object.
                if (settings.IncludeRaiseHistory)
                {
                    writer1.WriteStartElement("RaiseHistory");

                    writer1.WriteStartElement("RaiseDetail");

                    writer1.WriteStartElement("RaiseDate");
                    writer1.WriteString(boe.DateOfRaise);
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("RaiseRateIndex");
                    writer1.WriteString(boe.ApplicableRateIndex.ToString());
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("RaiseRateName");
                    writer1.WriteString(boe.ApplicableRateName);
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("BaseAmount");
                    writer1.WriteString(boe.BaseAmount.ToString(CultureInfo.InvariantCulture));
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("RaiseAmount");
                    writer1.WriteString(boe.RaiseAmount.ToString(CultureInfo.InvariantCulture));
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("RaisePercent");
                    writer1.WriteString(boe.RaisePercentage.ToString(CultureInfo.InvariantCulture));
                    writer1.WriteEndElement();

                    writer1.WriteStartElement("RaiseNotes");
                    writer1.WriteString(boe.RaiseNotes);
                    writer1.WriteEndElement();

                    // The first end closes RaiseDetail and the second closes RaiseHistory, so both
                    // starts above are matched inside the flag block.
                    writer1.WriteEndElement();

                    writer1.WriteEndElement();
                }

                writer1.WriteStartElement("Employee_Suffix");
                writer1.WriteString(boe.EmployeeSuffix);
                writer1.WriteEndElement();

                writer1.WriteStartElement("Employee_Birth_Date");
                writer1.WriteAttributeString("xsi:type", "paw:date");
                writer1.WriteString(boe.DateOfBirth);
                writer1.WriteEndElement();

                writer1.WriteStartElement("Rehire_Date");
                writer1.WriteAttributeString("xsi:type", "paw:date");
                writer1.WriteString(boe.DateRehired);
                writer1.WriteEndElement();

                writer1.WriteStartElement("Gender");
                writer1.WriteString(boe.Gender.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Health_Insurance_Eligible");
                if (boe.HealthInsuranceEligible)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("Receives_Electronic_W2");
                if (boe.ReceivesElectronicW2)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                // This holds whichever vacation value the parser stored last, which may have come
                // from TeltelioVacationAvailable; that other name is never written.
                writer1.WriteStartElement("Annual_Vacation_Hours_Given");
                writer1.WriteString(boe.AnnualVacationHoursGiven.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Vacation_Hours_Received_On");
                writer1.WriteString(boe.VacationHoursReceivedOn.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Vacation_Hours_Maximum");
                writer1.WriteString(boe.VacationHoursMaximum.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Annual_Sick_Time_Hours_Given");
                writer1.WriteString(boe.AnnualSickHoursGiven.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Sick_Time_Hours_Received_On");
                writer1.WriteString(boe.SickHoursReceivedOn.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Sick_Time_Hours_Maximum");
                writer1.WriteString(boe.SickHoursMaximum.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Medical_FSA_Amount");
                writer1.WriteString(boe.MedicalFSAAmount.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Dependent_FSA_Amount");
                writer1.WriteString(boe.DependentFSAAmount.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Dependent_FSA_Status");
                writer1.WriteString(boe.DependentFSAStatus.ToString());
                writer1.WriteEndElement();

                writer1.WriteStartElement("Adoption_FSA_Amount");
                writer1.WriteString(boe.AdoptionFSAAmount.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("SIMPLE_Percentage");
                writer1.WriteString(boe.SIMPLEPercentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Percentage_Roth_401k");
                writer1.WriteString(boe.RothK401Percentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Percentage_Roth_IRA");
                writer1.WriteString(boe.RothIRAPercentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Percentage_IRA");
                writer1.WriteString(boe.IRAPercentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Percentage_403b");
                writer1.WriteString(boe.B403Percentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Percentage_Roth_403b");
                writer1.WriteString(boe.RothB403Percentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Percentage_457b");
                writer1.WriteString(boe.B457Percentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                writer1.WriteStartElement("Percentage_408k");
                writer1.WriteString(boe.K408Percentage.ToString(CultureInfo.InvariantCulture));
                writer1.WriteEndElement();

                // Catch-up flags are written as TRUE or FALSE like the other booleans, in the same
                // order the parser tests them.
                writer1.WriteStartElement("CatchUp_401k");
                if (boe.K401CatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_SIMPLE");
                if (boe.SIMPLECatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_Roth_401k");
                if (boe.RothK401CatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_Roth_IRA");
                if (boe.RothIRACatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_IRA");
                if (boe.IRACatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_403b");
                if (boe.B403CatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_Roth_403b");
                if (boe.RothB403CatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_457b");
                if (boe.B457CatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                writer1.WriteStartElement("CatchUp_408k");
                if (boe.K408CatchUp)
                {
                    writer1.WriteString("TRUE");
                }
                else
                {
                    writer1.WriteString("FALSE");
                }
                writer1.WriteEndElement();

                #region add employee field data into CSV file

                // Each separate extra employee field will represent a new cell in the CSV file.
                // The cells must be added in the same order in which they are read back, otherwise the fields will not populate as expected.

                CSVRow csvr = new CSVRow();
                // Cell 0 is the employee ID, the key by which the CSV merge finds its row. The
                // four integer properties among the following cells are turned into text with
                // ToString.
                csvr.Cells.Add(new CSVCell(boe.EmployeeID));
                csvr.Cells.Add(new CSVCell(boe.NickName));
                csvr.Cells.Add(new CSVCell(boe.WorkPhone));
                csvr.Cells.Add(new CSVCell(boe.MobilePhone));
                csvr.Cells.Add(new CSVCell(boe.EmailAddress2));
                csvr.Cells.Add(new CSVCell(boe.EthnicOrigin.ToString()));
                csvr.Cells.Add(new CSVCell(boe.MaritalStatus.ToString()));
                csvr.Cells.Add(new CSVCell(boe.EmergencyContactName));
                csvr.Cells.Add(new CSVCell(boe.EmergencyContactRelationship));
                csvr.Cells.Add(new CSVCell(boe.EmergencyContactPhone1));
                csvr.Cells.Add(new CSVCell(boe.EmergencyContactPhone2));
                csvr.Cells.Add(new CSVCell(boe.EmploymentStatus.ToString()));
                csvr.Cells.Add(new CSVCell(boe.JobTitle));
                csvr.Cells.Add(new CSVCell(boe.JobCode));
                csvr.Cells.Add(new CSVCell(boe.SupervisorID));
                csvr.Cells.Add(new CSVCell(boe.Division));
                csvr.Cells.Add(new CSVCell(boe.Location));
                csvr.Cells.Add(new CSVCell(boe.Department));
                csvr.Cells.Add(new CSVCell(boe.I9VerificationStatus.ToString()));
                // I9VerificationDate is the twentieth cell, index 19, matching the guarded last
                // read in the merge.
                csvr.Cells.Add(new CSVCell(boe.I9VerificationDate));
                // The row is added after this employee's XML children are written and before the
                // employee element is closed.
                csvf1.Rows.Add(csvr);

                #endregion

                // Closes this PAW_Employee. Every start written in this iteration has a matching
                // end by here, which keeps the nesting valid for the next employee.
                writer1.WriteEndElement();
            }

            // Closes the PAW_Employees root after the last employee. With an empty collection the
            // file holds only the root and its namespace attributes.
            writer1.WriteEndElement();
            // Closing flushes and releases the file, which has to happen before the final check on
            // the path.
            writer1.Close();

            #endregion

            // The last handoff check runs on the finished, closed file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // An empty Information message is logged once the file is complete.
            if (logger != null) { logger.Log("", Logger.LogType.Information); }

            if (logger != null) { logger.Log("BOEmployee.Export(): END", Logger.LogType.Debug); }

            // The count returned is the number of employees written back, which equals the number
            // of objects parsed.
            return boec.Count;
        }

        #endregion
    }
}
