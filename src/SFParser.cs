/*
 * Turns an XML string into a tree of named objects and string values, then hands the root's direct
 * children to caller-supplied callbacks. LoadXML empties the shared root, parses the text with
 * XmlDocument and lets SFObject.WalkXML build the tree recursively from element names. It then
 * calls SFObject.Parse. Unprefixed elements with content become SFValue entries, whose text the
 * typed getters convert on each read.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;
using LorvoTix.Shadow;
using System.Xml;
using System.Globalization;

public class SFParser {
	public SFObject m_Root = new SFObject("Root");

	public SFParser() {
	}

	/// <summary>
	/// A null text returns without touching the tree, so the previous load stays. Clear runs before
	/// parsing so repeated loads don't pile up; if LoadXml throws on malformed input, the root is
	/// already empty.
	/// </summary>
	public void LoadXML(string text, SFObject.ParseDelegate parseNodes, SFObject.ParseDelegate parseBuildings, SFValue.ParseDelegate parseValues){
		
		if (text != null) 
		{
			m_Root.Clear();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(text);
			XmlNode root = doc.DocumentElement;

			m_Root.WalkXML(root);

			// Callbacks see only the root's own values and direct child objects; deeper levels
			// must be reached through ObjectList.
			m_Root.Parse(parseNodes, parseBuildings, parseValues);
		}
	}


	#region Storage classes
	public class SFValue {
		private string name = null;
		private string m_Value = null;

		public SFValue(string name, string val){
			this.name = name;
			m_Value = val;
					
		}
		
		public string Name {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}

		public string Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}

		public System.Single ValueSingle {
			get {
				return System.Convert.ToSingle(m_Value, CultureInfo.InvariantCulture);
			}
		}

		public int ValueInt32 {
			get {
				return System.Convert.ToInt32(m_Value, CultureInfo.InvariantCulture);
			}
		}

		public bool ValueBoolean {
			get {
				return System.Convert.ToBoolean(m_Value);
			}
		}

		/// <summary>
		/// Splits on single spaces and uses the first two parts, so "1.5 2" gives (1.5, 2); extra
		/// parts are ignored and fewer than two throw.
		/// </summary>
		public Vector2 ValueVector2{
			get {
				return new Vector2(
					System.Convert.ToSingle(Value.Split(' ')[0], CultureInfo.InvariantCulture),
					System.Convert.ToSingle(Value.Split(' ')[1], CultureInfo.InvariantCulture)
				);
			}
		}

		public Vector3 ValueVector3{
			get {
				return new Vector3(
					System.Convert.ToSingle(Value.Split(' ')[0], CultureInfo.InvariantCulture),
					System.Convert.ToSingle(Value.Split(' ')[1], CultureInfo.InvariantCulture),
					System.Convert.ToSingle(Value.Split(' ')[2], CultureInfo.InvariantCulture)
				);
			}
		}
		public delegate void ParseDelegate(SFValue root);
	  	
 	}

	public class SFObject {
		private string name = null;
		private bool m_Reference = false;
		private List<SFObject> m_ObjectList = new List<SFObject>();
		private List<SFValue> m_ValueList = new List<SFValue>();

		public SFObject(string name, bool reference = false){
			this.name = name;
			m_Reference = reference;

		}
		
		public string Name {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		public bool TrackedReference {
			get {
				return m_Reference;
			}
			set {
				m_Reference = value;
			}
		}

		public List<SFObject> ObjectList {
			get {
				return this.m_ObjectList;
			}
		}

		public List<SFValue> ValueList {
			get {
				return this.m_ValueList;
			}
		}

		/// <summary>
		/// This is not recursive and runs in a fixed order: every value first, then every child
		/// through parseNodes, then the same children again through parseBuildings. A null callback
		/// skips its pass.
		/// </summary>
		public void Parse(ParseDelegate parseNodes, ParseDelegate parseBuildings, SFValue.ParseDelegate parseValues){

			if (parseValues != null){
				foreach (SFValue val in m_ValueList){
					parseValues(val);
				}
			}
			if (parseNodes != null){
				foreach (SFObject val in m_ObjectList){
					parseNodes(val);
				}

			}
			if (parseBuildings != null){
				foreach (SFObject val in m_ObjectList){
					parseBuildings(val);
				}
			}
			
		}

		public void Clear(){
			m_ObjectList.Clear();
			m_ValueList.Clear();
		}

		public void WalkXML(XmlNode root){
        	string nodName;
        	string nodValue;

			 // Only element children count, so text, comments and attributes on an object element
			 // are ignored.
			 foreach (XmlNode node in root.ChildNodes){
                if (node.NodeType == XmlNodeType.Element){
				
					// Prefixes are tested in this order with Contains, and Substring(4) drops the
					// first four characters, so obj-Tower becomes an object named Tower. An imp-
					// element adds nothing, and its children are not walked.
					if (node.Name.Contains("imp-")){
						nodName = node.Name.Substring(4);
					}
					else if (node.Name.Contains("ref-")){
						nodName = node.Name.Substring(4);
						SFObject obj = new SFObject(nodName, true);
						m_ObjectList.Add(obj);
						
						obj.WalkXML(node);
					}
					else if (node.Name.Contains("obj-")){
						nodName = node.Name.Substring(4);
						SFObject obj = new SFObject(nodName);
						m_ObjectList.Add(obj);
						
						obj.WalkXML(node);
					}
					else {
						//SFValue;
						nodName = node.Name;
						// An empty element such as <speed/> yields no value; otherwise the first
						// child's Value is stored, which for a text child is its text.
						if (node.HasChildNodes)
						{
							nodValue = node.FirstChild.Value;								
							m_ValueList.Add(new SFValue(nodName,nodValue));
						}
					}
				}
			}
		}

		public delegate void ParseDelegate(SFObject root);
	  	
 	}
	#endregion
}
