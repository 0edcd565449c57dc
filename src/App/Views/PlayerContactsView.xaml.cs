/*
 * Fills two combo boxes with key/value pairs and handles six player-tier buttons that each load
 * preset values into eight editor groups. The combo fillers clear their Items before adding, so
 * they can be called again without duplicating entries. Each click handler reads its numbers from
 * its own contiguous block of the binary resource. It picks one reputation value from the
 * season-start game version, passes that or a status value to LoadData for each group, and then
 * sets two attribute boxes. ApplyGroupStates runs in every handler's finally block, after success
 * or after a logged failure.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
	internal sealed partial class FormBindings : EditorControlBase
	{
		#region General

		/// <summary>
		/// Loads the person sex combobox.
		/// </summary>
		void FillPersonSex()
		{
			SelectorBox2.Items.Clear();
			// Each item pairs a PersonSex value cast from an integer in the binary resource with
			// localized text. The enum cast does not check that the integer is a defined PersonSex
			// member.
			SelectorBox2.Items.Add(new KeyValuePair<PersonSex, string>((PersonSex)ResourceBinaryReader.ReadInt32(36908),
				ResourceText.GetString(ResourceStringReader.ReadString(127709), ResourceStringReader.ReadString(127786))));
			SelectorBox2.Items.Add(new KeyValuePair<PersonSex, string>((PersonSex)ResourceBinaryReader.ReadInt32(36912),
				ResourceText.GetString(ResourceStringReader.ReadString(127795), ResourceStringReader.ReadString(127876))));
			// Both combo boxes in this file read their display and value paths from the same two
			// string offsets, 393 and 31614, so their KeyValuePair items bind the same way;
			// changing either offset changes both lists.
			SelectorBox2.DisplayMemberPath = ResourceStringReader.ReadString(393);
			SelectorBox2.SelectedValuePath = ResourceStringReader.ReadString(31614);
		}

		/// <summary>
		/// Loads the coaching qualification combobox.
		/// </summary>
		void FillCoachingQualification()
		{
			QualificationsComboBox.Items.Clear();
			// Adds one item per value returned by Enum.GetValues, so a new member of
			// CoachingQualificationsEnum appears in the list without changes here.
			foreach (CoachingQualificationsEnum qualification in Enum.GetValues(typeof(CoachingQualificationsEnum)))
			{
				string qualificationName = qualification.ToString();
				// The text lookup key is built as a resource prefix, then the enum name, then a
				// resource suffix, so each member needs a matching text entry; the raw enum name
				// is passed as the second argument.
				QualificationsComboBox.Items.Add(new KeyValuePair<CoachingQualificationsEnum, string>(qualification,
					ResourceText.GetString(ResourceStringReader.ReadString(127889) + qualificationName + ResourceStringReader.ReadString(9480), qualificationName)));
			}
			QualificationsComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
			QualificationsComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
		}
		#endregion

		#region Button Player Ability Clicks

		/// <summary>
		/// Reads 13 integers at 4-byte steps, from 36548 to 36596. Each following tier handler
		/// starts 52 bytes after the previous one, for example International at 36600, so a new
		/// tier would take the next 52-byte block.
		/// </summary>
		private void btnPlayerWorldClass_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36548);
				// The game version check decides which of the two reads becomes the reputation.
				// The (sbyte) cast keeps only the low 8 bits in an unchecked context, so a stored
				// 200 would arrive as -56.
				if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(36552))
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36556);
				}
				else
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36560);
				}

				var playerStatus = (sbyte)ResourceBinaryReader.ReadInt32(36564);
				// Experience, Level, Rank, Email and Availability receive playerStatus, while
				// Bonus, Certificates and PlayerSlot receive countryReputation. The calls run in
				// order, and an exception skips the rest of them.
				LoadData(ResourceBinaryReader.ReadInt32(36568), ExperienceGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36572), BonusGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36576), CertificatesGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36580), LevelGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36584), RankGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36588), EmailGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36592), AvailabilityGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36596), PlayerSlotGroup, countryReputation);

				// The two attribute boxes are set only when all eight loads finish without an
				// exception.
				AttributeBox46.Text = ResourceStringReader.ReadString(77153);
				AttributeBox47.Text = ResourceStringReader.ReadString(77160);
			}
			catch (Exception ex)
			{
				// The exception is logged with its full ToString text and is not rethrown, so the
				// click handler returns normally.
				ErrorLogger.Log(ex.ToString());
			}
			finally
			{
				// Runs after a failure as well, when only the groups loaded before the exception
				// were updated by this click.
				ApplyGroupStates();
			}
		}

		/// <summary>
		/// Same sequence as the world-class handler, over the block from 36600 to 36648.
		/// </summary>
		private void btnPlayerInternational_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36600);
				if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(36604))
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36608);
				}
				else
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36612);
				}

				var playerStatus = (sbyte)ResourceBinaryReader.ReadInt32(36616);
				LoadData(ResourceBinaryReader.ReadInt32(36620), ExperienceGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36624), BonusGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36628), CertificatesGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36632), LevelGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36636), RankGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36640), EmailGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36644), AvailabilityGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36648), PlayerSlotGroup, countryReputation);
				AttributeBox46.Text = ResourceStringReader.ReadString(77167);
				AttributeBox47.Text = ResourceStringReader.ReadString(77174);
			}
			catch (Exception ex)
			{
				ErrorLogger.Log(ex.ToString());
			}
			finally
			{
				ApplyGroupStates();
			}
		}

		/// <summary>
		/// Same sequence over the block from 36652 to 36700.
		/// </summary>
		private void btnPlayerPro_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36652);
				if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(36656))
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36660);
				}
				else
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36664);
				}

				var playerStatus = (sbyte)ResourceBinaryReader.ReadInt32(36668);
				LoadData(ResourceBinaryReader.ReadInt32(36672), ExperienceGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36676), BonusGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36680), CertificatesGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36684), LevelGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36688), RankGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36692), EmailGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36696), AvailabilityGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36700), PlayerSlotGroup, countryReputation);
				AttributeBox46.Text = ResourceStringReader.ReadString(77181);
				AttributeBox47.Text = ResourceStringReader.ReadString(77188);
			}
			catch (Exception ex)
			{
				ErrorLogger.Log(ex.ToString());
			}
			finally
			{
				ApplyGroupStates();
			}
		}

		/// <summary>
		/// Same sequence over the block from 36704 to 36752.
		/// </summary>
		private void btnPlayerAverage_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36704);
				if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(36708))
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36712);
				}
				else
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36716);
				}

				var playerStatus = (sbyte)ResourceBinaryReader.ReadInt32(36720);
				LoadData(ResourceBinaryReader.ReadInt32(36724), ExperienceGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36728), BonusGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36732), CertificatesGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36736), LevelGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36740), RankGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36744), EmailGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36748), AvailabilityGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36752), PlayerSlotGroup, countryReputation);
				// This handler's first box and the poor handler's second box read the same string
				// offset, 19337, so they show the same text.
				AttributeBox46.Text = ResourceStringReader.ReadString(19337);
				AttributeBox47.Text = ResourceStringReader.ReadString(77195);
			}
			catch (Exception ex)
			{
				ErrorLogger.Log(ex.ToString());
			}
			finally
			{
				ApplyGroupStates();
			}
		}

		/// <summary>
		/// Same sequence over the block from 36756 to 36804.
		/// </summary>
		private void btnPlayerPoor_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36756);
				if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(36760))
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36764);
				}
				else
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36768);
				}

				var playerStatus = (sbyte)ResourceBinaryReader.ReadInt32(36772);
				LoadData(ResourceBinaryReader.ReadInt32(36776), ExperienceGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36780), BonusGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36784), CertificatesGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36788), LevelGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36792), RankGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36796), EmailGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36800), AvailabilityGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36804), PlayerSlotGroup, countryReputation);
				// The first box here and the very-poor handler's second box share string offset
				// 77202.
				AttributeBox46.Text = ResourceStringReader.ReadString(77202);
				AttributeBox47.Text = ResourceStringReader.ReadString(19337);
			}
			catch (Exception ex)
			{
				ErrorLogger.Log(ex.ToString());
			}
			finally
			{
				ApplyGroupStates();
			}
		}

		/// <summary>
		/// Same sequence over the last block, from 36808 to 36856.
		/// </summary>
		private void btnPlayerVeryPoor_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36808);
				if (Assets.SeasonStart.GameVersion == ResourceBinaryReader.ReadInt32(36812))
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36816);
				}
				else
				{
					countryReputation = (sbyte)ResourceBinaryReader.ReadInt32(36820);
				}

				var playerStatus = (sbyte)ResourceBinaryReader.ReadInt32(36824);
				LoadData(ResourceBinaryReader.ReadInt32(36828), ExperienceGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36832), BonusGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36836), CertificatesGroup, countryReputation);
				LoadData(ResourceBinaryReader.ReadInt32(36840), LevelGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36844), RankGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36848), EmailGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36852), AvailabilityGroup, playerStatus);
				LoadData(ResourceBinaryReader.ReadInt32(36856), PlayerSlotGroup, countryReputation);
				AttributeBox46.Text = ResourceStringReader.ReadString(77207);
				AttributeBox47.Text = ResourceStringReader.ReadString(77202);
			}
			catch (Exception ex)
			{
				ErrorLogger.Log(ex.ToString());
			}
			finally
			{
				ApplyGroupStates();
			}
		}
		#endregion
	}
}
