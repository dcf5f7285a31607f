/*
 * Describes one event of a recipe: a time share, an instruction text, per-cavity time shares and
 * instructions, and an ordered list of cook modes. Cook modes are created through NewCookMode,
 * which appends a new one to the list and returns it for the caller to fill. The list is exposed
 * twice, as CookModes for code and as CookModesArray for XML, where it is written as a CookModes
 * array element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ChefCommPlus.Measures;

namespace ChefCommPlus.Memento
{
    [Serializable]
    public class EventMemento
    {
        int _percentTime;
        string _instruction;
	// Added for triple oven for distributed events
	int _percentTimePrimary;
        int _percentTimeSecondary;
        int _percentTimeTerciary;
        string _instructionPrimary;
        string _instructionSecondary;
        string _instructionTerciary;

        /// <summary>
        /// Created at construction, so NewCookMode and the array setter never meet a null list.
        /// </summary>
        List<CookModeMemento> _cookModes = new List<CookModeMemento>();

        public EventMemento()
        {
        }

        public CookModeMemento NewCookMode()
        {
            CookModeMemento cookMode = new CookModeMemento();
            _cookModes.Add(cookMode);
            return cookMode;
        }

        /// <summary>
        /// Hidden from XmlSerializer so the list is written only once, through CookModesArray;
        /// callers get the live list, so adding to it changes this event.
        /// </summary>
        [XmlIgnore]
        public IList<CookModeMemento> CookModes
        {
            get { return _cookModes; }
        }

        [XmlAttribute("PercentTime")]
        public int PercentTime
        {
            get { return _percentTime; }
            set { _percentTime = value; }
        }

        [XmlAttribute("PercentTimePrimary")]
        public int PercentTimePrimary
        {
            get { return _percentTimePrimary; }
            set { _percentTimePrimary = value; }
        }

        [XmlAttribute("PercentTimeSecondary")]
        public int PercentTimeSecondary
        {
            get { return _percentTimeSecondary; }
            set { _percentTimeSecondary = value; }
        }

        [XmlAttribute("PercentTimeTerciary")]
        public int PercentTimeTerciary
        {
            get { return _percentTimeTerciary; }
            set { _percentTimeTerciary = value; }
        }

        /// <summary>
        /// The getter copies the list, so edits to the returned array are lost; the setter appends
        /// rather than replaces, so assigning twice keeps both sets.
        /// </summary>
        [XmlArray("CookModes")]
        public CookModeMemento[] CookModesArray
        {
            get { return _cookModes.ToArray(); }
            set { _cookModes.AddRange(value); }
        }

        /// <summary>
        /// With no XML attribute marker, the four instruction strings are written by XmlSerializer
        /// as child elements, not as attributes.
        /// </summary>
        public string Instruction
        {
            get { return _instruction; }
            set { _instruction = value; }
        }

        public string InstructionPrimary
        {
	    get { return _instructionPrimary; }
	    set { _instructionPrimary = value; }
        }

        public string InstructionSecondary
        {
            get { return _instructionSecondary; }
            set { _instructionSecondary = value; }
        }

        public string InstructionTerciary
        {
            get { return _instructionTerciary; }
            set { _instructionTerciary = value; }
        }    
    }
}
