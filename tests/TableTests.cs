/*
 * Tests that read the shipped design tables with the game's own loaders: stage and character
 * lookups, string lookups, the refusal of malformed table text, and key-to-type resolution.
 */
using System;
using System.IO;
using CalsaRo;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The design tables shipped in 001_CalsaRo/Resources/Patch/Data, read by the game's own loaders.
	/// </summary>
	[Collection("Engine")]
	public class TableTests
	{
		[Fact]
		public void IGManagerLoadsTheShippedFolder()
		{
			IGManager.Inst.LoadByPath(Shipped.DataFolder());

			Assert.True(IGManager.Inst.IsLoadComplete);
			IGStage stage = IGManager.Inst.IGStage.Get(10001);
			Assert.Equal("Forest01", stage.StageNoteFile);
			Assert.Equal(10002, stage.NextStage01);
			Assert.Equal("Character_24", IGManager.Inst.IGCharacter.Get(24).CharacterPrefab);
			// A missing id returns null instead of throwing.
			Assert.Null(IGManager.Inst.IGStage.Get(1));
		}

		[Fact]
		public void DataManagerMapsATableAndReadsAString()
		{
			Shipped.LoadTables("StringTable");

			Assert.Equal("100001", DataManager.Inst.GetString(100001, "English"));
			// An id with no row yields an empty string, not null.
			Assert.Equal(string.Empty, DataManager.Inst.GetString(5, "English"));
		}

		[Fact]
		public void ATableTextWithTwoRootKeysIsRefused()
		{
			// Table text must have exactly one root key, so two are refused.
			Assert.Throws<ArgumentException>(() => IGManager.Inst.Mapping("{\"IGPet\":[],\"IGItem\":[]}"));
		}

		[Fact]
		public void AKeyTypeIsFoundByItsKey()
		{
			Assert.Same(IGTypeMONEY.DIAMOND, IGTypeMONEY.GetIGTypeType(3));
			// Key 0 resolves to no type.
			Assert.Null(IGTypeMONEY.GetIGTypeType(0));
		}
	}
}
