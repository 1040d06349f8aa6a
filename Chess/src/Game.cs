/*
 * Holds one PGN game: tag pairs, move text, annotations, opcodes and the list of Move objects.
 * Most string properties are views over the Tags list. A getter finds the first tag with that
 * exact name and returns its value, or a default when the list or the tag is missing. A setter
 * creates the list on first use, then updates that tag or appends a new one. IsChess960 and Setup
 * map booleans onto the Variant and SetUp tags, and NumericalResult and StartBoard derive values
 * from Result and Moves. Clone copies every list by cloning each element.
 */
using System;
using System.Collections.Generic;

namespace Chess
{
    public class Game : ICloneable
    {
        /// <summary>
        /// PGN numeric annotation glyphs that an engine evaluation gets. The move grades take the
        /// standard move NAGs ($1 good, $2 poor, $4 very poor, $6 dubious move), and a mate takes
        /// the decisive advantage NAGs, $18 for white and $19 for black.
        /// </summary>
        public enum eNAG : byte
        {
            Good = 1,
            Mistake = 2,
            PoorMove = 2,
            Blunder = 4,
            VeryPoorMove = 4,
            Inaccuracy = 6,
            DubiousMove = 6,
            MateInXMoves = 18,
            MatedInXMoves = 19,
        }

        public string SANmoves { get; set; }
        /// <summary>
        /// This is a public field, not a property, and it stays null until someone assigns it.
        /// </summary>
        public List<string> Annotations;     //аннотации в тексте игры

        /// <summary>
        /// Tags is null after the parameterless constructor, and any tag setter below creates it.
        /// Names are compared with ==, so matching is case-sensitive and "event" is a different tag
        /// from "Event".
        /// </summary>
        public List<Tag> Tags
        {
            get;set;
        }

        /// <summary>
        /// A missing Variant tag reads as "". The setter changes only the first tag named Variant;
        /// any later duplicates keep their old values.
        /// </summary>
        public string Variant
        {
            get
            {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Variant");
                    if(tag != null)
                        return tag.Value;
                }
                return "";
            }
            set
            {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Variant");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Variant", value));
            }
        }

        /// <summary>
        /// Returns true only for the exact text "chess 960"; any other spelling or case reads as
        /// false.
        /// </summary>
        public bool IsChess960
        {
            get
            {
                if (Variant == "chess 960")
                {
                    return true;
                }
                else{
                    return false;
                }
            }
            set
            {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Variant");

                // Setting false removes the Variant tag whatever it held, so a game marked with a
                // different variant loses that tag as well. Setting false when there is no tag
                // changes nothing.
                if (tag != null){
                    if (value)
                    {
                        tag.Value = "chess 960";
                    }
                    else{
                        Tags.Remove(tag);
                    }
                }
                else if (value)
                {
                        Tags.Add(new Tag("Variant", "chess 960"));
                }
            }
        }

        /// <summary>
        /// Looks for the tag spelled "SetUp" and reads true only when its value is exactly "1";
        /// "0", an empty value or a missing tag all read false.
        /// </summary>
        public bool Setup
        {
            get
            {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "SetUp");
                    if (tag != null && tag.Value == "1")
                    {
                        return true;
                    }
                }
                return false;
            }
            // Works like IsChess960: true writes "1", and false removes the tag rather than
            // storing "0".
            set
            {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "SetUp");
                if (tag != null) { 
                    if(value)
                        tag.Value = "1";
                    else
                        Tags.Remove(tag);                    
                }
                else if (value)
                {
                    Tags.Add(new Tag("SetUp", "1"));
                }
            }
        }

        /// <summary>
        /// Returns "" both when no FEN tag exists and when the tag's value is empty, so callers
        /// can't tell the two apart.
        /// </summary>
        public string FEN
        {
            get
            {
                if(Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "FEN");
                    if(tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set
            {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "FEN");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("FEN", value));
            }
        }

        /// <summary>
        /// Event and the tag properties after it follow the same find-or-append pattern. Each read
        /// is a linear search of Tags, so reading several tags costs one scan per property.
        /// </summary>
        public string Event
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Event");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Event");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Event", value));
            }
        }

        public string Site
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Site");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Site");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Site", value));
            }
        }

        public string Date
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Date");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Date");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Date", value));
            }
        }

        public string Round
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Round");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Round");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Round", value));
            }
        }

        public string White
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "White");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "White");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("White", value));
            }
        }

        public string Black
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Black");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Black");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Black", value));
            }
        }

        /// <summary>
        /// Unlike the other text tags, a missing Result reads as "*", the PGN marker for a game
        /// without a known result.
        /// </summary>
        public string Result
        {
            get { 
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Result");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "*";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Result");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Result", value));
            }
        }

        /// <summary>
        /// Maps Result to a score from white's side: "1-0" gives 1 and "0-1" gives -1. Everything
        /// else gives 0, including "1/2-1/2", "*" and malformed text, so a draw and an unfinished
        /// game look alike here.
        /// </summary>
        public sbyte NumericalResult
        {
            get
            {
                if (Result == "1-0")
                    return 1;
                if (Result == "0-1")
                    return -1;
                return 0;
            }
        }

        public string WhiteElo
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "WhiteElo");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "WhiteElo");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("WhiteElo", value));
            }
        }

        public string BlackElo
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "BlackElo");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "BlackElo");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("BlackElo", value));
            }
        }

        public string ECO
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "ECO");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "ECO");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("ECO", value));
            }
        }

        public string Opening
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Opening");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Opening");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Opening", value));
            }
        }

        public string Variation
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "Variation");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "Variation");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("Variation", value));
            }
        }

        public string TimeControl
        {
            get {
                if (Tags != null)
                {
                    Tag tag = Tags.Find(x => x.Name == "TimeControl");
                    if (tag != null)
                    {
                        return tag.Value;
                    }
                }
                return "";
            }
            set {
                if (Tags == null)
                {
                    Tags = new List<Tag>();
                }
                Tag tag = Tags.Find(x => x.Name == "TimeControl");
                if (tag != null)
                    tag.Value = value;
                else
                    Tags.Add(new Tag("TimeControl", value));
            }
        }

        /// <summary>
        /// Returns the board held by the first move. With Moves null, the null-conditional yields a
        /// null count, the comparison is false, and the getter returns null; an empty list also
        /// returns null.
        /// </summary>
        public Board StartBoard
        {
            get
            {
                if (Moves?.Count > 0)
                {
                    return Moves[0].ChessBoard;
                }
                return null;
            }
        }

        /// <summary>
        /// Opcodes and Moves are plain auto-properties with no lazy creation, so they stay null
        /// until assigned.
        /// </summary>
        public List<Opcode> Opcodes
        {
            get; set;
        }

        public List<Move> Moves
        {
            get; set;
        }
        
        /// <summary>
        /// Leaves every list null. Code that reads Moves, Opcodes or Annotations must handle null,
        /// while the tag properties create Tags themselves.
        /// </summary>
        public Game()
        {
        }

        /// <summary>
        /// Returns the copy made by the protected constructor as object; callers cast it back to
        /// Game.
        /// </summary>
        public object Clone()
        {
            return new Game(this);
        }

        /// <summary>
        /// A null list stays null in the copy. A non-null list gets a new List, so adding to or
        /// removing from the copy's lists never touches the source's lists.
        /// </summary>
        protected Game(Game game)
        {
            if(game.SANmoves != null)
            {
                SANmoves = (string)game.SANmoves.Clone();
            }
            if (game.Annotations != null){
                Annotations = new List<string>();
                foreach(string an in game.Annotations){
                    Annotations.Add((string)an.Clone());
                }
            }
            if (game.Moves != null){
                Moves = new List<Move>();
                // Moves are copied in order, so the copy's Moves[0], and therefore its StartBoard,
                // comes from the clone of the source's first move.
                foreach(Move mv in game.Moves){
                    Moves.Add((Move)mv.Clone());
                }
            }
            if (game.Tags != null){
                Tags = new List<Tag>();
                // Tags are cloned one by one rather than shared, because the setters change
                // Tag.Value in place; shared Tag objects would let an edit on one game show up in
                // the other.
                foreach(Tag td in game.Tags){
                    Tags.Add((Tag)td.Clone());
                }
            }
            if (game.Opcodes != null){
                Opcodes = new List<Opcode>();
                foreach(Opcode op in game.Opcodes){
                    Opcodes.Add((Opcode)op.Clone());                   
                }
            }
        }
    }
}
